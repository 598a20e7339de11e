/*
 * Sets the dimensioning rules tab's inner image from the chosen positioning rule. The constructor
 * fixes the tag, caption and side image, and RefreshTabImages appends a rule code to the base name
 * and swallows any exception.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider() : base()
        {
            TAG = "DimensioningRules";
            this.DisplayName = "Dimensioning Rules";
            this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string forSide = "DimensioningRules";
                // Only TotalTotalLocal and NoRule add a code. NoRule gives
                // DimensioningRulesNS.png, and any other rule leaves the plain
                // DimensioningRules.png.
                if (settings.PositioningRule == DimensionPositioningRules.TotalTotalLocal) { forSide += "TL"; }
                if (settings.PositioningRule == DimensionPositioningRules.NoRule) { forSide += "NS"; }
                forSide += ".png";
                this.TabInnerImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + forSide;
            }
            catch { }
        }
    }
}
