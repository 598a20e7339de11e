/*
 * Configures the special layout tab with its own tag, SplitSettingsTab, unlike the connection
 * tabs. The caption comes from FramingLocalizationUtils with "Special Layout" as second argument,
 * and the default images come from Sheathing_LayoutTree_Tab2 in the SheathingLayout folder.
 */
using MelmeVik.Revit.FramingExtensions4D.Classes.Utils;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
