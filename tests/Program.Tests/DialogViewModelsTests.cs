/*
 * xUnit tests of the framing-dimensioning dialogs' view models, run against an in-memory Revit
 * document: they cover when the value prompt enables OK and how often it requeries, the Close
 * results of OK and Cancel on the three main dialogs, and the listing of a document's dimension
 * types.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using MelmeVik.Revit.FramingDimensioning.DataAccess.Repositories;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Xunit;

namespace Program.Tests
{
    public class DialogViewModelsTests
    {
        [Fact]
        public void GetValueViewModel_AllowsOnlyAChangedFreeValidName_AndOkClosesWithTrue()
        {
            // The test walks through the unchanged start value, a reserved name, a name with a
            // colon and a blank value, each of which must leave OK disabled, before a free name
            // enables it.
            var viewModel = new GetValueViewModel("Wall A");
            viewModel.SetReservedValues(new[] { "Wall B" });
            var requeried = 0;
            viewModel.OkCommand.CanExecuteChanged += (s, e) => requeried++;
            var results = new List<bool>();
            viewModel.Close += results.Add;

            Assert.False(viewModel.OkCommand.CanExecute(null));
            viewModel.Value = "Wall B";
            Assert.False(viewModel.OkCommand.CanExecute(null));
            viewModel.Value = "Wall:C";
            Assert.False(viewModel.OkCommand.CanExecute(null));
            viewModel.Value = " ";
            Assert.False(viewModel.OkCommand.CanExecute(null));
            viewModel.Value = "Wall C";
            Assert.True(viewModel.OkCommand.CanExecute(null));
            // Four values are set after the handler is attached (Wall B, Wall:C, a blank and Wall
            // C), so the test expects exactly one CanExecuteChanged per set value.
            Assert.Equal(4, requeried);

            viewModel.OkCommand.Execute(null);
            // Close carries the dialog result: OK must raise it once, with true.
            Assert.Equal(new[] { true }, results);
        }

        [Fact]
        public void MainViewModels_OkAndCancel_CloseWithTrueAndFalse()
        {
            var document = new Document();
            var viewModels = new DialogViewModelBase[]
            {
                new ConfigurationSelectionMainViewModel(new[] { "Default" }),
                new ConfigurationSettingsMainViewModel(),
                new DimensionConfigurationMainViewModel(new DimensionTypesRepository(document))
            };
            foreach (var viewModel in viewModels)
            {
                var results = new List<bool>();
                viewModel.Close += results.Add;

                // Execute is called without first asking CanExecute, so this checks only what each
                // command reports through Close: OK then Cancel must give true then false, in that
                // order.
                viewModel.OkCommand.Execute(null);
                viewModel.CancelCommand.Execute(null);

                Assert.Equal(new[] { true, false }, results);
            }
        }

        [Fact]
        public void DimensionConfiguration_Load_ListsTheDocumentsDimensionTypesOnce()
        {
            var document = new Document();
            document.AddElement(new DimensionType { Name = "Linear" });
            // A view sits between the two dimension types, so the repository must keep only the
            // DimensionType elements, in the order they were added.
            document.AddElement(new View());
            document.AddElement(new DimensionType { Name = "Angular" });
            var viewModel = new DimensionConfigurationMainViewModel(new DimensionTypesRepository(document));

            // Loading twice must not duplicate the list: the expected result has two names, not
            // four.
            viewModel.Load();
            viewModel.Load();

            Assert.Equal(new[] { "Linear", "Angular" }, viewModel.DimensionTypes.Select(t => t.Name));
        }
    }
}
