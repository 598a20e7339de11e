using MelmeVik.Repository.Configuration.Interfaces;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A sheathing configuration.
    /// </summary>
    public class SheathingConfigurationVM : PartOrSheathingConfigurationVmBase, IXmlConfigurationWithPersistance<SheathingConfigurationVM>
    {
    }
}
