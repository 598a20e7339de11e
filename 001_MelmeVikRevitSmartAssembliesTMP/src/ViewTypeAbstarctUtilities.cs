/*
 * Maps a Revit assembly view type onto one of three paired viewing orientations, or INVALID when
 * it fits none, by first asking the detail-section and plan-detail helpers and then falling back
 * to a fixed switch.
 */
using MelmeVik.Revit.FramingExtensions4D.Classes.WorkShop;

namespace MelmeVik.Revit.SmartAssemblies.TMP
{
    public static class ViewTypeAbstarctUtilities
    {
        public static ViewTypeAbstarct GetViewPosition(RevitAssemblyViewType assViewType)
        {
            // The helper checks run in order before the switch, so any type one of them accepts is
            // decided here and never reaches the switch.
            if(AssemblyViewTypeUtiltes.IsDetailSectionA(assViewType))
            {
                return ViewTypeAbstarct.FrontBack;
            }
            else if(AssemblyViewTypeUtiltes.IsDetailSectionB(assViewType))
            {
                return ViewTypeAbstarct.LeftRight;
            }
            else if(AssemblyViewTypeUtiltes.IsPlanDetail(assViewType))
            {
                return ViewTypeAbstarct.TopBottom;
            }
            else
            {
                // Wall and floor types map alike: elevations give FrontBack, plans TopBottom,
                // sections LeftRight.
                switch(assViewType)
                {
                    case RevitAssemblyViewType.WallElevation:
                    case RevitAssemblyViewType.FloorElevation:
                        return ViewTypeAbstarct.FrontBack;

                    case RevitAssemblyViewType.WallPlan:
                    case RevitAssemblyViewType.FloorPlan:
                        return ViewTypeAbstarct.TopBottom;

                    case RevitAssemblyViewType.WallSection:
                    case RevitAssemblyViewType.FloorSection:
                        return ViewTypeAbstarct.LeftRight;

                    // Unlisted types return INVALID instead of throwing, so callers must test for
                    // it.
                    default:
                        return ViewTypeAbstarct.INVALID;
                }
            }
        }
    }
}
