using System.Windows;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// The prompt for a new name; it closes when its view model does.
    /// </summary>
    public partial class GetValueView : Window
    {
        public GetValueView(GetValueViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
            viewModel.Close += result => DialogResult = result;
        }
    }
}
