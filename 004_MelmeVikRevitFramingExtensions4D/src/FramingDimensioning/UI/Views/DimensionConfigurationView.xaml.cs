/*
 * Code-behind for this user control; it only loads the XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
