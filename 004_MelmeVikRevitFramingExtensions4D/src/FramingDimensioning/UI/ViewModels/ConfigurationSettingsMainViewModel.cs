using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The settings dialog of a dimensioning configuration.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : DialogViewModelBase
    {
    }
}
