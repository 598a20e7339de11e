/*
 * Code-behind that only builds the control's XAML content; any behavior comes from markup and its
 * data context.
 */
using System.Windows.Controls;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
