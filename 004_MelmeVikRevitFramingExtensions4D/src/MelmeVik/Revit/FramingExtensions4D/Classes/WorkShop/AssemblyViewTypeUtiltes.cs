/*
 * Tells whether an assembly view kind is DetailSectionA, DetailSectionB or PlanDetail, with one
 * plain equality check each; the six other kinds give false to all three.
 */
namespace MelmeVik.Revit.FramingExtensions4D.Classes.WorkShop
{
    public static class AssemblyViewTypeUtiltes
    {
        public static bool IsDetailSectionA(RevitAssemblyViewType viewType)
        {
            return viewType == RevitAssemblyViewType.DetailSectionA;
        }

        public static bool IsDetailSectionB(RevitAssemblyViewType viewType)
        {
            return viewType == RevitAssemblyViewType.DetailSectionB;
        }

        public static bool IsPlanDetail(RevitAssemblyViewType viewType)
        {
            return viewType == RevitAssemblyViewType.PlanDetail;
        }
    }
}
