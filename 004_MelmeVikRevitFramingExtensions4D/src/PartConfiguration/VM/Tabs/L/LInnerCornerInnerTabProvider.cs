/*
 * Configures the L-connection tab for inner-corner inner sheathing under the shared connection
 * tag. SetDefaultImages runs after the fields are set, giving LConnectionTree_Tab2_2D.png and
 * LConnectionTree_Tab2_3D.png in the Inner-Corner-Inner-Sheating folder.
 */
using Ac.Mui;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

    }
}
