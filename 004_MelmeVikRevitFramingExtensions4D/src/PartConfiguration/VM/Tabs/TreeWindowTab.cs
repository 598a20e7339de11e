/*
 * A plain tree tab with only a tag and display name and no image handling; its constructor takes
 * the display name before the tag.
 */
using MelmeVik.CommonControls;
using MelmeVik.Revit.FramingExtensions4D;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
