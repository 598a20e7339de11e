namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the collapsible main window.
    /// </summary>
    public class AsyncMainViewModel
    {
    }
}
