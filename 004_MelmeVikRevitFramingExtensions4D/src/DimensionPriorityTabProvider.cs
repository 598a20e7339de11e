/*
 * Picks the side image of the dimensioning priority tab from whichever priority item is currently
 * selected. Unlike the other tab providers, this one fixes the inner image in the constructor, and
 * RefreshTabImages rewrites TabOutterImage instead. The path is a base name plus a two-letter code
 * for each item type. The outer try swallows any failure, so the previous image stays.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider() : base()
        {
            TAG = "DimensioningPriority";
            this.DisplayName = "Dimensioning Priority and Notes";
            this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            this.TabInnerImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string forSide = "DimensionPrioritySide";
                // Because of this inner try, a failure while reading the priority list still lets
                // the path without a suffix be assigned below.
                try
                {
                    // Find returns the first item with IsSelected set, so if several are selected
                    // only the first counts. If none is selected the base name is kept, giving
                    // DimensionPrioritySide.png.
                    var selectedPriority = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (selectedPriority != null)
                    {
                        // Item types with no case here add no suffix and fall back to the base
                        // image.
                        switch (selectedPriority.Item)
                        {
                            case DimensionableItemType.HostedElements:
                                forSide += "HE"; break;
                            case DimensionableItemType.Openings:
                                forSide += "OO"; break;
                            case DimensionableItemType.ClosedLoopHoles:
                                forSide += "HH"; break;
                            case DimensionableItemType.HostedMasses:
                                forSide += "WS"; break;
                            case DimensionableItemType.HostedSteelElements:
                                forSide += "HE"; break;
                            case DimensionableItemType.TotalDimenison:
                                forSide += "TD"; break;
                            case DimensionableItemType.CutOpeningByDepth:
                                forSide += "SC"; break;
                            case DimensionableItemType.CutOpeningNonStandart:
                                forSide += "NC"; break;
                            case DimensionableItemType.CutHole:
                                forSide += "PC"; break;
                            case DimensionableItemType.Rebar:
                                forSide += "RB"; break;
                        }
                    }
                }
                catch { }
                // For example, a selected Openings item gives DimensionPrioritySideOO.png.
                this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\"+forSide+".png";
            }
            catch { }
        }
    }
}
