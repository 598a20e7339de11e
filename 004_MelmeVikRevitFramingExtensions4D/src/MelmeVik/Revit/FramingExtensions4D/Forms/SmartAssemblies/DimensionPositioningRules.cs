namespace MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// How the dimension lines of an assembly are placed.
    /// </summary>
    public enum DimensionPositioningRules
    {
        TotalTotalLocal,
        NoRule
    }
}
