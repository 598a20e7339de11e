using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Autodesk.Revit.DB;
using MelmeVik.Repository.Configuration.Interfaces;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using MelmeVik.Revit.FramingExtensions4D.Frame.Layers;
using MelmeVik.Utilities.AppDomainUtils;

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// The links between the layers of a document's host types and the sheathing and part
    /// configurations. The links are kept in the application data file LinksFileName, one entry a
    /// linked layer, with the host type named by its class and name.
    /// </summary>
    public class FrameHostTypesMegaConfig
    {
        public const string LinksFileName = "FrameLayerLinks.xml";

        public ObservableCollection<FrameConfigurationBase> SheathingConfigs { get; } = new ObservableCollection<FrameConfigurationBase>();

        public ObservableCollection<FrameConfigurationBase> PanelingConfigs { get; } = new ObservableCollection<FrameConfigurationBase>();

        public List<FrameHostTypeLinks> HostTypes { get; } = new List<FrameHostTypeLinks>();

        /// <summary>
        /// The layers of every host type of the document, each with its linked configuration, and
        /// the configurations of the repositories.
        /// </summary>
        public static FrameHostTypesMegaConfig GetAllLinkInfo(Document document)
        {
            var config = new FrameHostTypesMegaConfig();
            var links = ReadLinks();
            AddConfigs(config.SheathingConfigs, PartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>.GetRepository().Configurations);
            AddConfigs(config.PanelingConfigs, PartOrSheathingConfigurationVmRepository<PartConfigurationVM>.GetRepository().Configurations);
            foreach (var hostType in new FilteredElementCollector(document).OfClass(typeof(HostObjAttributes)).Cast<HostObjAttributes>())
            {
                var hostTypeLinks = new FrameHostTypeLinks(hostType);
                var layers = hostType.GetCompoundStructure()?.GetLayers() ?? new List<CompoundStructureLayer>();
                for (int i = 0; i < layers.Count; i++)
                {
                    var layerType = GetLayerType(layers[i].Function);
                    if (layerType == null)
                    {
                        continue;
                    }
                    var available = layerType.Value.IsSheathing() ? config.SheathingConfigs : config.PanelingConfigs;
                    var guid = links.FirstOrDefault(link => link.HostType == hostTypeLinks.Key && link.LayerIndex == i)?.ConfigurationId;
                    hostTypeLinks.Layers.Add(new FrameLayerLink(i, layerType.Value, available) { Configuration = available.FirstOrDefault(c => c.Guid == guid) });
                }
                config.HostTypes.Add(hostTypeLinks);
            }
            return config;
        }

        /// <summary>
        /// Keeps the links of these host types in the links file, beside those of other host types.
        /// </summary>
        public void Persist()
        {
            var keys = HostTypes.Select(h => h.Key).ToList();
            var links = ReadLinks().Where(link => !keys.Contains(link.HostType)).ToList();
            links.AddRange(HostTypes.SelectMany(h => h.Layers.Where(l => l.Configuration != null)
                .Select(l => new FrameLayerLinkEntry { HostType = h.Key, LayerIndex = l.LayerIndex, ConfigurationId = l.Configuration.Guid })));
            ApplicationData.SerializeXml(links, LinksFileName);
        }

        private static List<FrameLayerLinkEntry> ReadLinks()
        {
            return ApplicationData.DeserializeXml(typeof(List<FrameLayerLinkEntry>), LinksFileName) as List<FrameLayerLinkEntry> ?? new List<FrameLayerLinkEntry>();
        }

        public void AddNewSheathingConfig(FrameConfigurationBase config) => SheathingConfigs.Add(config);

        public void AddNewPanelingConfig(FrameConfigurationBase config) => PanelingConfigs.Add(config);

        public void RenameSheathingConfig(string id, string name) => Rename(SheathingConfigs, id, name);

        public void RenamePanelingConfig(string id, string name) => Rename(PanelingConfigs, id, name);

        public void DeleteSheathingConfig(string id) => Delete(SheathingConfigs, id);

        public void DeletePanelingConfig(string id) => Delete(PanelingConfigs, id);

        private static void AddConfigs<T>(ObservableCollection<FrameConfigurationBase> configs, IEnumerable<T> configurations) where T : IXmlConfiguration
        {
            foreach (var configuration in configurations)
            {
                configs.Add(new FrameConfigurationBase(configuration.ConfigurationName, configuration.GUID, Config.ConfigurationType.NONE, 0, configuration.ConfigurationName));
            }
        }

        private static void Rename(IEnumerable<FrameConfigurationBase> configs, string id, string name)
        {
            var config = configs.FirstOrDefault(c => c.Guid == id);
            if (config != null)
            {
                config.Name = name;
                config.DisplayText = name;
            }
        }

        /// <summary>
        /// Removes the configuration; the layers linked to it are left unlinked.
        /// </summary>
        private void Delete(ObservableCollection<FrameConfigurationBase> configs, string id)
        {
            var config = configs.FirstOrDefault(c => c.Guid == id);
            if (config == null)
            {
                return;
            }
            configs.Remove(config);
            foreach (var layer in HostTypes.SelectMany(h => h.Layers).Where(l => l.Configuration == config))
            {
                layer.Configuration = null;
            }
        }

        /// <summary>
        /// The kind of framed layer a layer's function stands for; membranes and layers with no
        /// function are not framed.
        /// </summary>
        private static FrameLayerType? GetLayerType(MaterialFunctionAssignment function)
        {
            switch (function)
            {
                case MaterialFunctionAssignment.Structure:
                    return FrameLayerType.Frame;
                case MaterialFunctionAssignment.StructuralDeck:
                    return FrameLayerType.Paneling;
                case MaterialFunctionAssignment.Substrate:
                    return FrameLayerType.OuterSheathing;
                case MaterialFunctionAssignment.Finish2:
                    return FrameLayerType.InnerSheathing;
                case MaterialFunctionAssignment.Finish1:
                    return FrameLayerType.Siding;
                case MaterialFunctionAssignment.Insulation:
                    return FrameLayerType.Batting;
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// The framed layers of one host type.
    /// </summary>
    public class FrameHostTypeLinks
    {
        public FrameHostTypeLinks(HostObjAttributes hostType)
        {
            HostType = hostType;
        }

        public HostObjAttributes HostType { get; }

        public string Name => HostType.Name;

        /// <summary>
        /// The host type in the links file.
        /// </summary>
        public string Key => HostType.GetType().Name + ":" + HostType.Name;

        public List<FrameLayerLink> Layers { get; } = new List<FrameLayerLink>();
    }

    /// <summary>
    /// A linked layer as the links file keeps it.
    /// </summary>
    public class FrameLayerLinkEntry
    {
        public string HostType { get; set; }

        public int LayerIndex { get; set; }

        public string ConfigurationId { get; set; }
    }

    /// <summary>
    /// One layer of a host type and the configuration it is linked to.
    /// </summary>
    public class FrameLayerLink : MelmeVik.Wpf.Extensions.Base.NotifyPropertyChangedBase
    {
        private FrameConfigurationBase _configuration;

        public FrameLayerLink(int layerIndex, FrameLayerType layerType, ObservableCollection<FrameConfigurationBase> availableConfigurations)
        {
            LayerIndex = layerIndex;
            LayerType = layerType;
            AvailableConfigurations = availableConfigurations;
        }

        public int LayerIndex { get; }

        public FrameLayerType LayerType { get; }

        /// <summary>
        /// The configurations the layer can be linked to: sheathing ones for sheathing layers, part
        /// ones for the others.
        /// </summary>
        public ObservableCollection<FrameConfigurationBase> AvailableConfigurations { get; }

        public FrameConfigurationBase Configuration
        {
            get { return _configuration; }
            set { SetProperty(ref _configuration, value); }
        }
    }
}
