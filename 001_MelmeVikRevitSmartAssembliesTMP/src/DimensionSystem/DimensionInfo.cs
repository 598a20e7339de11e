namespace MelmeVik.Revit.SmartAssemblies.TMP.DimensionSystem
{
    /// <summary>
    /// One dimension with what is known about it.
    /// </summary>
    public class DimensionInfo
    {
    }

    /// <summary>
    /// The kind of a dimension run.
    /// </summary>
    public enum DimensioningType
    {
    }
}
