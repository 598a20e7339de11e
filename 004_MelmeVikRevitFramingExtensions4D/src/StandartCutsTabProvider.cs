/*
 * Builds the standard cuts tab's inner image from the positioning rule and the two cut joining
 * flags. The constructor fixes the tag, caption and side image, and RefreshTabImages composes the
 * file name and swallows any exception, keeping the previous image.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider() : base()
        {
            TAG = "StandartCuts";
            this.DisplayName = "StandardCuts";
            this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string forSide = "StandartCuts";
                if (settings.PositioningRule == Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensionPositioningRules.TotalTotalLocal) { forSide += "TL"; }
                else
                if (settings.PositioningRule == Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensionPositioningRules.NoRule) { forSide += "NS"; }

                // Joining all cuts takes precedence, and while it is on JoinStandartCuts is not
                // read. For example, TotalTotalLocal with both flags on gives
                // StandartCutsTLJALL.png.
                if (settings.JoinStandartAndNonStandartCuts) { forSide += "JALL"; }
                else
                if (settings.JoinStandartCuts) { forSide += "J"; }
                forSide += ".png";
                this.TabInnerImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + forSide;
            }
            catch { }
        }
    }
}
