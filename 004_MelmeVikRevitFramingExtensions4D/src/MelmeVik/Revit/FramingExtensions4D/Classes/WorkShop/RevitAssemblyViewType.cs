namespace MelmeVik.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// The kinds of assembly views.
    /// </summary>
    public enum RevitAssemblyViewType
    {
        WallElevation,
        FloorElevation,
        WallPlan,
        FloorPlan,
        WallSection,
        FloorSection,
        DetailSectionA,
        DetailSectionB,
        PlanDetail
    }
}
