// Stand-in for the Revit host API (Autodesk.Revit.UI): the application, its active document and
// selection, and the command contract that the host calls.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public UIControlledApplication(ControlledApplication controlledApplication)
        {
            ControlledApplication = controlledApplication;
        }

        public ControlledApplication ControlledApplication { get; }
    }

    public class UIApplication
    {
        /// <summary>
        /// Revit builds a UIApplication from its Application and takes the active document from the
        /// open window; this stub is handed that document directly.
        /// </summary>
        public UIApplication(UIDocument activeUIDocument)
        {
            ActiveUIDocument = activeUIDocument;
        }

        public UIDocument ActiveUIDocument { get; }
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public Selection.Selection Selection { get; } = new Selection.Selection();

        public View ActiveView => Document.ActiveView;
    }

    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application, IDictionary<string, string> journalData)
        {
            Application = application;
            JournalData = journalData;
        }

        public UIApplication Application { get; }

        public IDictionary<string, string> JournalData { get; }
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private List<ElementId> _ids = new List<ElementId>();

        public ICollection<ElementId> GetElementIds() => _ids.ToList();

        public void SetElementIds(ICollection<ElementId> ids) => _ids = ids.ToList();
    }
}

namespace Autodesk.Revit.DB
{
    public class ElementSet : List<Element>
    {
    }
}
