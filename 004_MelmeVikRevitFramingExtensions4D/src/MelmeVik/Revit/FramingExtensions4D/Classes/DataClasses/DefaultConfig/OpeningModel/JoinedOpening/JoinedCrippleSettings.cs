/*
 * Extends top cripple settings with a start offset and a virtual-header placement flag, and can be
 * built from an existing base settings object.
 */
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using MelmeVik.Utilities;

namespace MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings()
        {
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // This constructor does not assign the two added properties, so they begin at 0 and
            // false.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<TopCrippleSettings, JoinedCrippleSettings>(settings, this);
        }
    }
}
