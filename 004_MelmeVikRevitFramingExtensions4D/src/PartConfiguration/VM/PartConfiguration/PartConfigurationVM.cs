using MelmeVik.Repository.Configuration.Interfaces;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    /// <summary>
    /// A part (paneling) configuration.
    /// </summary>
    public class PartConfigurationVM : PartOrSheathingConfigurationVmBase, IXmlConfigurationWithPersistance<PartConfigurationVM>
    {
    }
}
