using System.Windows;
using System.Windows.Input;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace MelmeVik.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// The content templates of the tree window's tabs.
    /// </summary>
    public partial class TreeConfigTemplates : ResourceDictionary
    {
        public TreeConfigTemplates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the hovered caption (its Tag) to its tab.
        /// </summary>
        private void OnCaptionMouseEnter(object sender, MouseEventArgs e)
        {
            var caption = (FrameworkElement)sender;
            (caption.DataContext as MouseMoveChangeImageTabBase)?.MouseEnterCommand.Execute(caption.Tag);
        }

        private void OnCaptionMouseLeave(object sender, MouseEventArgs e)
        {
            var caption = (FrameworkElement)sender;
            (caption.DataContext as MouseMoveChangeImageTabBase)?.MouseLeaveCommand.Execute(caption.Tag);
        }
    }
}
