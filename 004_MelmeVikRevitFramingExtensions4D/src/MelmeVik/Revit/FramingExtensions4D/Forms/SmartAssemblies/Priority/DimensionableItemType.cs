namespace MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// The kinds of items an assembly dimensions, in the order of their priority.
    /// </summary>
    public enum DimensionableItemType
    {
        HostedElements,
        Openings,
        ClosedLoopHoles,
        HostedMasses,
        HostedSteelElements,
        TotalDimenison,
        CutOpeningByDepth,
        CutOpeningNonStandart,
        CutHole,
        Rebar
    }
}
