/*
 * Sets the split-on-equality tab's inner image from one flag on the main element split settings,
 * while the side image is fixed in the constructor.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider() : base()
        {
            TAG = "MESlitOnEquality";
            this.DisplayName = "Split Dimensions on Equality";
            this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";

        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string forSide = "JointDimensions";
                // With splitting on, the path ends in JointDimensionsJ.png, otherwise in
                // JointDimensions.png. A null settings object throws, and the exception is
                // swallowed, keeping the old image.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality) { forSide += "J"; }
                forSide += ".png";
                this.TabInnerImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + forSide;
            }
            catch { }
        }
    }
}
