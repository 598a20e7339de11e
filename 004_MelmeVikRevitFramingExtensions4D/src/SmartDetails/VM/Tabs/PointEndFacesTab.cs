/*
 * Builds the tab for the point end faces tree: the add and remove callbacks and their guards go to
 * MouseMoveChangeImageTabBase, then the constructor sets the tab's tag and inner image.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Classes.Utils;
using MelmeVik.Revit.SortAndCope.Classes;
using MelmeVik.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares gdi32's DeleteObject, which frees a GDI object handle.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab
            (WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                WeakFunc<bool> canAddTab,
                WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = nameof(PointEndFacesTab);
            // The pack URI joins the assembly's component root, a fixed resource folder and the
            // file name that LocalizedFileNameProvider returns for the given base name.
            TabInnerImage =
                $"pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component{@"\Forms\SmartDetails\Resources\Images\Tabs\"}{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }
    }
}
