/*
 * Configures a tab from constructor arguments instead of a subclass; SetDefaultImages is called
 * last because it reads BaseImagePath and BaseImageName.
 */
namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {
        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName)
        {
            TAG = tag;
            DisplayName = displayName;
            BaseImagePath = baseImagePath;
            BaseImageName = baseImageName;
            SetDefaultImages();
        }
    }
}
