/*
 * Code-behind for this user control, which only runs InitializeComponent to build its XAML
 * content.
 */
using System.Windows.Controls;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
