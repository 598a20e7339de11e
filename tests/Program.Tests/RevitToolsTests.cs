/*
 * Tests a dimension measurer and the truss grid command. The measurer turns an element's bounding
 * box into one dimension along a view's right direction, using the dimension type from its rule.
 * The TrussRT core changes the first selected family instance whose family name starts with "3D RT
 * Grid", and reports through the progress status when there is none. Run through the host's Main,
 * the command is stopped by the licence check and prints the grid's parameters still unset.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MelmeVik.ElementExtentions;
using MelmeVik.ProgressBar;
using MelmeVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using MelmeVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MelmeVik.Revit.FramingDimensioning.DataAccess.Repositories;
using MelmeVik.Revit.TrussRT;
using Xunit;

namespace Program.Tests
{
    public class ElementMeasuringTests
    {
        [Fact]
        public void Measure_GivesOneDimensionOfTheElementsExtentAlongATurnedView_WithTheRepositorysType()
        {
            var document = new Document();
            // The right direction (-√0.5, √0.5, 0) is a unit vector at 135 degrees in plan.
            var view = document.AddElement(new View { RightDirection = new XYZ(-System.Math.Sqrt(0.5), System.Math.Sqrt(0.5), 0) });
            var dimensionType = document.AddElement(new DimensionType { Name = "Linear 2.5mm" });
            // The box spans 12 in X and 0.5 in Y. Projected on the right direction this gives
            // 12·√0.5 + 0.5·√0.5 = 12.5/√2 ≈ 8.839, the value asserted below.
            var beam = new Document().AddElement(new Element { BoundingBox = new BoundingBoxXYZ { Min = new XYZ(1, 0, 0), Max = new XYZ(13, 0.5, 1) } });
            var uiApp = new UIApplication(new UIDocument(document));
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiApp, false, true),
                new ElementMeasureRule { DimensionType = dimensionType },
                new DimensionTypesRepository(document), view);

            var dimension = measurer.Measure(beam).Single();

            Assert.Equal(12.5 / System.Math.Sqrt(2), dimension.Value.Value, 6);
            Assert.Same(dimensionType, dimension.DimensionType);
            Assert.Same(view, dimension.View);
            // A null element gives null, not an empty sequence.
            Assert.Null(measurer.Measure(null));
        }
    }

    public class TrussRtTests
    {
        /// <summary>
        /// Only grid families get the trussmode and auto parameters, created without values, so
        /// HasValue tells a changed grid from an untouched one.
        /// </summary>
        private static FamilyInstance AddInstance(Document document, string familyName)
        {
            var family = document.AddElement(new Family { Name = familyName });
            var instance = document.AddElement(new FamilyInstance { Symbol = document.AddElement(new FamilySymbol { Family = family }) });
            if (familyName.StartsWith("3D RT Grid"))
            {
                instance.AddParameter("trussmode");
                instance.AddParameter("auto");
            }
            return instance;
        }

        private static UIApplication Select(Document document, params Element[] selected)
        {
            var uiDocument = new UIDocument(document);
            // The selection keeps the order given here, which decides which grid counts as the
            // first.
            uiDocument.Selection.SetElementIds(selected.Select(e => e.Id).ToList());
            return new UIApplication(uiDocument);
        }

        [Fact]
        public void Modify3DGrid_ChangesTheFirstSelectedGridOnly()
        {
            var document = new Document();
            var other = AddInstance(document, "Beam");
            var grid = AddInstance(document, "3D RT Grid Roof");
            var secondGrid = AddInstance(document, "3D RT Grid Floor");

            // The beam is skipped, and the first grid is expected to get trussmode "Howe" and auto
            // 1 from the true flag. The second grid keeps no value.
            new Core(Select(document, other, grid, secondGrid)).Modify3DGridInSelection(true, "Howe");

            Assert.Equal("Howe", grid.LookupParameter("trussmode").AsString());
            Assert.Equal(1, grid.LookupParameter("auto").AsInteger());
            Assert.False(secondGrid.LookupParameter("trussmode").HasValue);
        }

        [Fact]
        public void Modify3DGrid_WithNoGridSelected_ChangesNothing()
        {
            var document = new Document();
            var other = AddInstance(document, "Beam");

            // With no grid selected, the progress status text is the only outcome checked.
            new Core(Select(document, other)).Modify3DGridInSelection(false, "Fink");

            Assert.Equal("No 3D grid is selected.", Progress.StatusText);
        }

        [Fact]
        public void TrussRtCommand_RunByTheHost_IsRefusedByTheLicenceCheck()
        {
            // Console output is captured to check what Main prints. The finally block restores it,
            // so later tests write to the real console.
            var output = new System.IO.StringWriter();
            var console = System.Console.Out;
            System.Console.SetOut(output);
            using (var dialogs = new DialogCloser())
            {
                try
                {
                    // The arguments mirror the flag and mode given to Modify3DGridInSelection,
                    // plus a grid family name; a refused run is expected to return 1.
                    Assert.Equal(1, RevitHost.Program.Main(new[] { "true", "Howe", "3D RT Grid Roof" }));
                }
                finally
                {
                    System.Console.SetOut(console);
                }

                Assert.StartsWith("TrussRT: Cancelled", output.ToString());
                Assert.Contains("3D RT Grid Roof: trussmode=, auto=0", output.ToString());
                Assert.EndsWith("You don't have a license for this feature. Please check your Licensing Status.", dialogs.Shown.Single());
            }
        }
    }
}
