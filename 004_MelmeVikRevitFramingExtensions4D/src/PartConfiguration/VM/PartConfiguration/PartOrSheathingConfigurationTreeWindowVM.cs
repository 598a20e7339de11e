using System.Linq;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using MelmeVik.Repository.Configuration.Interfaces;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using MelmeVik.Wpf.Extensions.ObservableCollections;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    /// <summary>
    /// The tree window around one part or sheathing configuration. While the configuration hides
    /// unused tabs, the nodes with no tab that the edited layer uses are hidden.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : TreeWindowVM where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        public PartOrSheathingConfigurationTreeWindowVM(T configuration) : base(configuration)
        {
            EffectiveConfigurationVm = configuration;
            if (configuration is SheathingConfigurationVM)
            {
                AddNode("Connections", "Connections", new ConnectionTabProvider(), new LInnerCornerInnerTabProvider(), new LInnerCornerOuterTabProvider(),
                    new LOuterCornerOuterTabProvider(), new LOutterCornerInnerTabProvider(), new FreeEndStartTabProvider());
                AddNode("Layout", "Layout", new SplitSettingsTabProvider());
                AddNode("Dimensions", "Dimensions", new SheatingDimensionsTabProvider());
            }
            else
            {
                AddNode("Part", "Part", new GenericMouseMoveChangeImageTabProviderBase("PartSettingsTab", "Part Settings",
                    "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\Part\\", "PartTree_Tab1"));
                AddNode("Layout", "Layout", new SplitSettingsTabProvider());
            }
            if (configuration is PartOrSheathingConfigurationVmBase notifying)
            {
                notifying.PropertyChanged += (sender, args) => UpdateNodesVisibility();
            }
            UpdateNodesVisibility();
        }

        public T EffectiveConfigurationVm { get; }

        private void AddNode(string name, string tag, params ITreeViewTabProvider[] tabs)
        {
            var tabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            foreach (var tab in tabs)
            {
                tabsProvider.Add(tab);
            }
            TreeNodes.Add(new TreeViewNodeProvider(name, tabsProvider, tag));
        }

        private void UpdateNodesVisibility()
        {
            var configuration = EffectiveConfigurationVm as PartOrSheathingConfigurationVmBase;
            foreach (var node in TreeNodes)
            {
                node.IsVisible = configuration == null || !configuration.HideUnusedTabs || configuration.Visibility == null
                    || node.TabsProvider.OfType<TreeViewTabProviderBase>().Any(tab => configuration.Visibility.IsTabUsed(tab.TAG));
            }
        }
    }
}
