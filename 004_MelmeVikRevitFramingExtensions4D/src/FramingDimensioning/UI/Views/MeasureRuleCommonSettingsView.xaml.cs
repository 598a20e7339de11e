/*
 * Code-behind that loads the XAML content and then enables drag-and-drop on the
 * OrderedMeasureDetails element.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            // The element comes from XAML, so these calls must follow InitializeComponent. Making
            // it both source and target lets items be dragged and dropped within it.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
