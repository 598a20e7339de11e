using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Common;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One tab under a node of the framing tree.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
