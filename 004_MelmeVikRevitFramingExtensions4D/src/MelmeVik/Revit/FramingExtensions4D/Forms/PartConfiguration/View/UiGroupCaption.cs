namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// The caption of a group of settings on a tab. Hovering it shows its images: DisplayImage
    /// picks the 2D one and DisplayImageSecondary the 3D one.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }

        public string DisplayImageSecondary { get; set; }
    }
}
