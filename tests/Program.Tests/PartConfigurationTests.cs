/*
 * Tests the stored sheathing and part configurations, and the links between wall type layers and
 * those configurations. A wall type with five compound layers is the shared input. Link info is
 * built from it, sheathing configurations are added, renamed and deleted, and the result is
 * persisted and read back for the same document. The last test checks how hiding unused tabs
 * follows the layer metadata set on a configuration. ApplicationData.GetFilePath locates the
 * persisted link file.
 */
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using Autodesk.Revit.DB;
using MelmeVik.Repository.Repositories.Implementations;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MelmeVik.Revit.FramingExtensions4D.Classes.Parts.PartType;
using MelmeVik.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using MelmeVik.Revit.FramingExtensions4D.Frame.Layers;
using MelmeVik.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests
{
    public class PartConfigurationTests : TemporaryApplicationData
    {
        [Fact]
        public void Repository_SavesItsConfigurations_AndReadsThemBack_AndACancelledCopyIsDropped()
        {
            // Single requires the new repository to hold exactly one configuration, which a later
            // assertion names "Default".
            var repository = new GenericRepository<SheathingConfigurationVM>("sheathing.xml");
            var original = repository.Configurations.Single();
            original.HideUnusedTabs = true;
            // The copy is expected to get a new GUID and the given name, and to keep the source's
            // values such as HideUnusedTabs.
            var copy = repository.AddCopy(original, "Exterior");
            repository.Save();
            // Added after Save, so this copy exists only in memory.
            repository.AddCopy(copy, "Not saved");

            // Reloaded from the file, as the configuration window does when it closes other than by OK.
            var read = repository.GetConfigBaseInfo(true);

            // "Not saved" is absent because it was added after the last Save.
            Assert.Equal(new[] { "Default", "Exterior" }, read.Select(c => c.ConfigurationName));
            Assert.NotEqual(original.GUID, copy.GUID);
            Assert.True(repository.Get(copy.GUID).HideUnusedTabs);
            // Deleting a copy succeeds; deleting the original is refused and returns false.
            Assert.True(repository.Delete(copy.GUID));
            Assert.False(repository.Delete(original.GUID));
        }

        /// <summary>
        /// Builds a wall type whose compound structure lists finish, substrate, membrane, structure
        /// and finish layers, in Revit's exterior-to-interior layer order, with thicknesses in
        /// feet, Revit's internal unit.
        /// </summary>
        private static WallType AddWallType(Document document)
        {
            var wallType = document.AddElement(new WallType { Name = "Exterior 2x6" });
            wallType.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(new[]
            {
                new CompoundStructureLayer(0.05, MaterialFunctionAssignment.Finish1, ElementId.InvalidElementId),
                new CompoundStructureLayer(0.04, MaterialFunctionAssignment.Substrate, ElementId.InvalidElementId),
                new CompoundStructureLayer(0.01, MaterialFunctionAssignment.Membrane, ElementId.InvalidElementId),
                new CompoundStructureLayer(0.5, MaterialFunctionAssignment.Structure, ElementId.InvalidElementId),
                new CompoundStructureLayer(0.04, MaterialFunctionAssignment.Finish2, ElementId.InvalidElementId)
            }));
            return wallType;
        }

        [Fact]
        public void GetAllLinkInfo_ListsTheFramedLayersOfEachHostType()
        {
            var document = new Document();
            AddWallType(document);

            var config = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
            var hostType = config.HostTypes.Single();

            Assert.Equal("Exterior 2x6", hostType.Name);
            // LayerIndex keeps the compound index. The membrane at index 2 is not a framed layer
            // and drops out, so the indexes jump from 1 to 3. Finish1 maps to Siding, Substrate to
            // OuterSheathing, Structure to Frame and Finish2 to InnerSheathing.
            Assert.Equal(new[] { "0 Siding", "1 OuterSheathing", "3 Frame", "4 InnerSheathing" }, hostType.Layers.Select(l => l.LayerIndex + " " + l.LayerType));
            // Assert.Same shows the layers hold the config's own lists. Siding uses the paneling
            // list and sheathing layers use the sheathing list, so an entry added there shows in
            // every layer of that kind.
            Assert.Same(config.PanelingConfigs, hostType.Layers[0].AvailableConfigurations);
            Assert.Same(config.SheathingConfigs, hostType.Layers[1].AvailableConfigurations);
        }

        [Fact]
        public void SheathingConfigurations_AddedRenamedAndDeleted_KeepTheLinksInStep_AndPersist()
        {
            var document = new Document();
            AddWallType(document);
            var config = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
            // These are positions in the framed list: [1] is OuterSheathing and [3] is
            // InnerSheathing, whose LayerIndex is 4.
            var outer = config.HostTypes[0].Layers[1];
            var inner = config.HostTypes[0].Layers[3];
            // Configurations are created in the shared sheathing repository and then registered
            // with the link config by name and GUID. Both sides are updated by hand, as the rename
            // and delete below show.
            var repository = PartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>.GetRepository();
            var osb = repository.AddCopy(repository.Configurations[0], "OSB 12");
            var gypsum = repository.AddCopy(repository.Configurations[0], "Gypsum");

            config.AddNewSheathingConfig(new FrameConfigurationBase(osb.ConfigurationName, osb.GUID, Config.ConfigurationType.NONE, 0, osb.ConfigurationName));
            config.AddNewSheathingConfig(new FrameConfigurationBase(gypsum.ConfigurationName, gypsum.GUID, Config.ConfigurationType.NONE, 0, gypsum.ConfigurationName));
            // Both sheathing layers can pick from AvailableConfigurations because they share the
            // list filled above.
            outer.Configuration = outer.AvailableConfigurations.Single(c => c.Guid == osb.GUID);
            inner.Configuration = inner.AvailableConfigurations.Single(c => c.Guid == gypsum.GUID);
            // The rename is made both in the repository entry and in the link config; the
            // assertion checks the link side.
            osb.ConfigurationName = "OSB 15";
            config.RenameSheathingConfig(osb.GUID, "OSB 15");
            repository.Delete(gypsum.GUID);
            // Deleting from the link config is expected to clear any layer that pointed at that
            // GUID, so inner ends up with no configuration.
            config.DeleteSheathingConfig(gypsum.GUID);

            Assert.Equal("OSB 15", outer.Configuration.DisplayText);
            Assert.Null(inner.Configuration);

            // Persist writes the links file. Rebuilding link info for the same document is
            // expected to bring back the renamed configuration and the cleared inner layer.
            config.Persist();
            var read = FrameHostTypesMegaConfig.GetAllLinkInfo(document);

            Assert.True(System.IO.File.Exists(ApplicationData.GetFilePath(FrameHostTypesMegaConfig.LinksFileName)));
            Assert.Equal("OSB 15", read.HostTypes[0].Layers[1].Configuration.Name);
            Assert.Null(read.HostTypes[0].Layers[3].Configuration);
        }

        [Fact]
        public void HiddenUnusedTabs_HideTheNodesTheLayerDoesNotUse()
        {
            var configuration = new SheathingConfigurationVM();
            var window = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(configuration);
            // With HideUnusedTabs off, every node is visible.
            Assert.All(window.TreeNodes, node => Assert.True(node.IsVisible));

            configuration.Visibility = new SheathingConfigurationVM.VisibilitySettings(new PartLayerMetadata(FrameLayerType.OuterSheathing, "PartConnectionSettingsTab", "SplitSettingsTab"));
            // Setting Visibility alone hides nothing while HideUnusedTabs is off.
            Assert.All(window.TreeNodes, node => Assert.True(node.IsVisible));
            configuration.HideUnusedTabs = true;
            // With hiding on, only the nodes the metadata's tab tags use stay visible: Connections
            // and Layout, in tree order.
            Assert.Equal(new[] { "Connections", "Layout" }, window.TreeNodes.Where(n => n.IsVisible).Select(n => n.TAG));

            var part = new PartConfigurationVM();
            var partWindow = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(part);
            // For a part, this metadata call alone is expected to hide the nodes, with no
            // HideUnusedTabs set in the test.
            part.UpdateForOpeningModification(new ModifyOpeningPartLayerMetadata(FrameLayerType.Frame, "SplitSettingsTab"));
            Assert.Equal(new[] { "Layout" }, partWindow.TreeNodes.Where(n => n.IsVisible).Select(n => n.TAG));
        }
    }
}
