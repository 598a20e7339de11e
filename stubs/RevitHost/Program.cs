// Stand-in for the Revit host program: it does what Revit does for the TrussRT add-in. It builds a
// stand-in document whose selection holds one family instance per family name given (a 3D grid
// family's instances have its parameters "trussmode" and "auto"), passes the journal data to the
// TrussRT command and runs it, then prints what the selected instances hold.
// Usage: RevitHost <auto: true|false> <truss mode> <family name>...
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MelmeVik.Revit.TrussRT;

namespace RevitHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Usage: RevitHost <auto: true|false> <truss mode> <family name>...");
                return 2;
            }
            var document = new Document();
            document.ActiveView = document.AddElement(new View { Name = "3D" });
            var instances = args.Skip(2).Select(name => document.AddElement(new FamilyInstance
            {
                Name = name,
                Symbol = document.AddElement(new FamilySymbol { Name = name, Family = document.AddElement(new Family { Name = name }) })
            })).ToList();
            foreach (var grid in instances.Where(instance => instance.Name.StartsWith("3D RT Grid")))
            {
                grid.AddParameter("trussmode");
                grid.AddParameter("auto");
            }
            var uiDocument = new UIDocument(document);
            uiDocument.Selection.SetElementIds(instances.Select(instance => instance.Id).ToList());
            var journalData = new Dictionary<string, string> { { "auto", args[0] }, { "trussmode", args[1] } };

            IExternalCommand command = new TrussRtCommand();
            var message = "";
            var result = command.Execute(new ExternalCommandData(new UIApplication(uiDocument), journalData), ref message, new ElementSet());

            Console.WriteLine("TrussRT: " + result + (message.Length > 0 ? " (" + message + ")" : ""));
            foreach (var instance in instances)
            {
                Console.WriteLine(instance.Name + ": trussmode=" + instance.LookupParameter("trussmode")?.AsString() + ", auto=" + instance.LookupParameter("auto")?.AsInteger());
            }
            return result == Result.Succeeded ? 0 : 1;
        }
    }
}
