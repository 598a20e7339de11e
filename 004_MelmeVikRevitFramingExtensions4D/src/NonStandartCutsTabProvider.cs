/*
 * Builds the non-standard cuts tab's inner image from the positioning rule and from whether
 * non-standard cuts are joined. The constructor fixes the tag, caption and side image, and
 * RefreshTabImages composes the file name and swallows any exception, keeping the previous image.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider() : base()
        {
            TAG = "NonStandartCuts";
            this.DisplayName = "NonStandardCuts";
            this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }
        
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string forSide = "NonStandartCuts";
                // The rule code comes before the join letter: TotalTotalLocal with joining on
                // gives NonStandartCutsTLJ.png. A rule other than these two adds no code.
                if (settings.PositioningRule == Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensionPositioningRules.TotalTotalLocal) { forSide += "TL"; }
                else
                if (settings.PositioningRule == Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensionPositioningRules.NoRule) { forSide += "NS"; }

                if (settings.JoinNonStandartCuts) { forSide += "J"; }
                forSide += ".png";
                this.TabInnerImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + forSide;
            }
            catch { }
        }
    }
}
