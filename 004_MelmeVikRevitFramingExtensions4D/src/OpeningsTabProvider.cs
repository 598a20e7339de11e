/*
 * Builds the openings tab's inner image from the positioning rule, the join-openings flag and a
 * size threshold. The constructor fixes the tag, caption and side image, and RefreshTabImages
 * appends the codes in that order and swallows any exception.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider() : base()
        {
            TAG = "Openings";
            this.DisplayName = "Openings";
            this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string forSide = "Openings";
                if (settings.PositioningRule == Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensionPositioningRules.TotalTotalLocal) { forSide += "TL"; }
                else
                if (settings.PositioningRule == Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensionPositioningRules.NoRule) { forSide += "NS"; }

                if (settings.JoinOpeningsInOneLine) { forSide += "J"; }
                // Every successful refresh ends in DO or DC: a value of 5 gives DO, while 4 or
                // less gives DC. For example, NoRule, no joining and 10 give OpeningsNSDO.png.
                if (settings.CutIsOpeningIfBiggerThen > 4) { forSide += "DO"; } else { forSide += "DC"; }
                forSide += ".png";
                this.TabInnerImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + forSide;
            }
            catch { }
        }

    }
}
