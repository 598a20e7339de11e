/*
 * Chooses the inner tab image for the common dimensioning tab from which sides the main element
 * priorities enable. The constructor sets the tag, caption and side image, and RefreshTabImages
 * rebuilds the inner image path whenever it is called. Any exception during the rebuild is
 * swallowed, so the previous inner image stays.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider() : base()
        {
            TAG = "CommonDimensioningInView";
            this.DisplayName = "Common Dimensioning in View";
            this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Letters go in the fixed order F, S, B. For example, Front and Back on with Side
                // off gives CommonDimensioningFB.png.
                string forSide = "CommonDimensioning";
                if (settings.MainElementPriorities.Front()) { forSide += "F"; }
                if (settings.MainElementPriorities.Side()) { forSide += "S"; }
                if (settings.MainElementPriorities.Back()) { forSide += "B"; }
                forSide += ".png";
                this.TabInnerImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + forSide;
            }
            catch { }

        }
    }
}
