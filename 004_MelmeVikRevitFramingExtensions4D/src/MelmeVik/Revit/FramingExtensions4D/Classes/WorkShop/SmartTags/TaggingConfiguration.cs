namespace MelmeVik.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// Settings for tagging elements.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
