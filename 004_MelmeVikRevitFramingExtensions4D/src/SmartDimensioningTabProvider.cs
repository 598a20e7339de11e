/*
 * Supplies the smart dimensions tab with a localized caption and fixed side and inner images, and
 * nothing in the settings changes them.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using System.Text;
using Ac.Mui;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider() : base()
        {
            TAG = "SmartDimensioningTabTemplate";
            this.DisplayName = Localization.GetString("globalCaptionSmartDimensions");
            this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            this.TabInnerImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// The reflection-based refresh finds this method, and its empty body keeps the images set
        /// in the constructor.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }
    }
}
