/*
 * Unit tests for the framing tool's tree-configuration view models and data classes: tab images in
 * the smart-assemblies tree, hover images on part tabs, tabs that add and remove themselves
 * through an owner, tree node presets per frame host type and material, and the equality, copying
 * and ToString of several data classes. Some tests write to the static GLOBAL_STATE and
 * GLOBAL_SETTINGS fields. The classes holding those tests derive from ToolStateTests. xUnit builds
 * a new test class instance for each test and disposes it afterwards, so the fields go back to
 * wall frame, wood and a closed tree before the next test reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.Extentions.Calculate.Heating;
using MelmeVik.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using MelmeVik.Revit.FramingExtensions4D;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Common;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using MelmeVik.Revit.FramingExtensions4D.Classes.WorkShop;
using MelmeVik.Revit.FramingExtensions4D.Forms;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using MelmeVik.Revit.FramingExtensions4D.Forms.RP;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using MelmeVik.Revit.SmartAssemblies.TMP;
using MelmeVik.Wpf.Extensions.EventsHandlers.WeakAction;
using MelmeVik.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Restores the running tool's state that some of these tests change.
    /// </summary>
    public abstract class ToolStateTests : IDisposable
    {
        /// <summary>
        /// Runs after every test of a derived class, even one whose assertion failed, so a floor,
        /// steel or concrete setting cannot leak into a later test.
        /// </summary>
        public void Dispose()
        {
            // These are the values the other tests take as the starting state; IsConcreteVisible_
            // asserts true before it changes anything, which needs a non-concrete material and
            // OPEN_ALL_TREE off.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
            GLOBAL_STATE.MATERIAL_TYPE = StructuralMaterialType.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }
    }

    /// <summary>
    /// The window is built from one settings object, and the test changes that same object
    /// afterwards. The image assertions that follow expect the window to follow those changes
    /// without any explicit refresh call.
    /// </summary>
    public class SmartAssembliesTreeTests
    {
        /// <summary>
        /// Collects the tabs of all nodes and picks the one of the given type. Single throws if
        /// there is none or more than one, so each tab type checked must occur once. It returns
        /// only the text after the last backslash of the inner or outer image path, e.g. a path
        /// ending in CommonDimensioningF.png gives "CommonDimensioningF.png".
        /// </summary>
        private static string Image(SmartAssembliesTreeWindowVM window, Type tabType, bool inner = true)
        {
            var tab = (TreeViewTabProviderBase)window.TreeNodes.SelectMany(node => node.TabsProvider).Single(t => t.GetType() == tabType);
            return (inner ? tab.TabInnerImage : tab.TabOutterImage).Split('\\').Last();
        }

        [Fact]
        public void Window_BuildsItsNodes_AndRefreshesTabImagesWhenSettingsChange()
        {
            var settings = new SmartAssembliesSettingsVM();
            var window = new SmartAssembliesTreeWindowVM(settings);

            // Four nodes are expected in this order, and "DimPriority" appears twice, so TAG does
            // not identify a node uniquely.
            Assert.Equal(new[] { "MainElementGeometry", "SmartDimensions", "DimPriority", "DimPriority" }, window.TreeNodes.Select(n => n.TAG));
            // Nine tabs in total across the four nodes.
            Assert.Equal(9, window.TreeNodes.SelectMany(n => n.TabsProvider).Count());
            // These names are the baseline; the changes below are expected to alter the part after
            // the base name, e.g. "DimensioningRulesNS" becomes "DimensioningRulesTL".
            Assert.Equal("CommonDimensioningF.png", Image(window, typeof(CommonDimensioningInViewTabProvider)));
            Assert.Equal("DimensioningRulesNS.png", Image(window, typeof(DimensioningRulesTabProvider)));

            // Each change touches a different part of the settings, and the assertions below
            // expect all of them to show at once.
            settings.PositioningRule = DimensionPositioningRules.TotalTotalLocal;
            settings.CutIsOpeningIfBiggerThen = 5;
            settings.MainElementPriorities.Priorities.Last().IsSelected = true;
            settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
            settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft = true;
            settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines = true;
            // The default priority list must contain an Openings entry for this line to work.
            settings.DimesnionPrioritys.Priority.Find(p => p.Item == DimensionableItemType.Openings).IsSelected = true;

            Assert.Equal("DimensioningRulesTL.png", Image(window, typeof(DimensioningRulesTabProvider)));
            Assert.Equal("OpeningsTLDO.png", Image(window, typeof(OpeningsTabProvider)));
            Assert.Equal("CommonDimensioningFB.png", Image(window, typeof(CommonDimensioningInViewTabProvider)));
            Assert.Equal("JointDimensionsJ.png", Image(window, typeof(MeSlitOnEqualityTabProvider)));
            Assert.Equal("NotePositioningL.png", Image(window, typeof(NotePositioningTabProvider)));
            // The false argument reads the outer image instead of the inner one.
            Assert.Equal("DimensionPrioritySideOO.png", Image(window, typeof(DimensionPriorityTabProvider), false));
            // The earlier checks look only at file names; this one checks that every inner image
            // path is a pack URI into the application's resources.
            Assert.All(window.TreeNodes.SelectMany(n => n.TabsProvider).Cast<TreeViewTabProviderBase>(), tab => Assert.StartsWith("pack://application:", tab.TabInnerImage));
        }
    }

    /// <summary>
    /// Derives from ToolStateTests because FloorSteelTool_ changes the frame host type and the
    /// material.
    /// </summary>
    public class PartTabsTests : ToolStateTests
    {
        [Fact]
        public void HoverOverACaption_ShowsItsImages_AndLeavingRestoresTheDefaults()
        {
            // A new tab starts with the 2D image as inner and the 3D image as outer, for tab 1 of
            // the T connection tree.
            var tab = new ConnectionTabProvider();
            Assert.Equal("T Connection, Inner Sheathing", tab.DisplayName);
            Assert.EndsWith(@"\Images\Tabs\T\TConnectionTree_Tab1_2D.png", tab.TabInnerImage);

            // Hovering a caption adds "_" plus DisplayImage to the inner name and "_" plus
            // DisplayImageSecondary to the outer name. For example, "..._2D" with "A" becomes
            // "..._2D_A.png".
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "B" });
            Assert.EndsWith(@"\Images\Tabs\T\TConnectionTree_Tab1_2D_A.png", tab.TabInnerImage);
            Assert.EndsWith(@"\Images\Tabs\T\TConnectionTree_Tab1_3D_B.png", tab.TabOutterImage);

            // A parameter that is not a UiGroupCaption is expected to leave the current images as
            // they are, without throwing.
            tab.MouseEnterCommand.Execute("not a caption");
            Assert.EndsWith("_2D_A.png", tab.TabInnerImage);

            // Leaving, even with a null parameter, is expected to bring back the plain images with
            // no suffix.
            tab.MouseLeaveCommand.Execute(null);
            Assert.EndsWith(@"\Images\Tabs\T\TConnectionTree_Tab1_3D.png", tab.TabOutterImage);
        }

        [Fact]
        public void FloorSteelTool_TakesTheFloorMetalImages()
        {
            // The constructor below reads these statics to choose its image folder; Dispose resets
            // them.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            GLOBAL_STATE.MATERIAL_TYPE = StructuralMaterialType.Steel;

            // The base path names the plain Images folder. With floor frame and steel, the tab is
            // expected to use ImagesFloorMetal instead and to build "Part_2D.png" from the "Part"
            // prefix.
            var tab = new GenericMouseMoveChangeImageTabProviderBase("Tag", "Name",
                @"pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\", "Part");

            Assert.EndsWith(@"\NonSheathingParts\ImagesFloorMetal\Tabs\Part_2D.png", tab.TabInnerImage);
            Assert.Equal("Special Layout", new MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.SplitSettingsTabProvider().DisplayName);
        }
    }

    /// <summary>
    /// The test class itself acts as the owner of the tabs. Its add, remove and guard methods are
    /// handed to both tabs, so _tabs records every request the tabs make.
    /// </summary>
    public class SmartDetailsTabsTests
    {
        /// <summary>
        /// Shared by both tabs; its order follows the order of the add requests.
        /// </summary>
        private readonly List<TreeViewTabProviderWithAddRemove> _tabs = new List<TreeViewTabProviderWithAddRemove>();

        private void Add(TreeViewTabProviderWithAddRemove tab) => _tabs.Add(tab);

        private void Remove(TreeViewTabProviderWithAddRemove tab) => _tabs.Remove(tab);

        private bool CanAdd() => true;

        /// <summary>
        /// Removal is allowed only while more than one tab is listed. With a single tab, as at the
        /// first check below, RemoveTabCommand.CanExecute is expected to be false.
        /// </summary>
        private bool CanRemove() => _tabs.Count > 1;

        [Fact]
        public void Tabs_AreAddedAndRemovedThroughTheirOwner_WhenItAllows()
        {
            // Both tabs receive the same four callbacks, so they share one list and one removal
            // guard.
            var end = new PointEndFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(Add), new WeakAction<TreeViewTabProviderWithAddRemove>(Remove), new WeakFunc<bool>(CanAdd), new WeakFunc<bool>(CanRemove));
            var side = new PointSideFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(Add), new WeakAction<TreeViewTabProviderWithAddRemove>(Remove), new WeakFunc<bool>(CanAdd), new WeakFunc<bool>(CanRemove));
            Assert.Equal("PointEndFacesTab", end.TAG);
            Assert.EndsWith(@"\Tabs\PointSideFacesTree_Tab1_2D_X.png", side.TabInnerImage);

            // The tab is expected to pass itself to Add, so _tabs becomes [end].
            end.AddTabCommand.Execute(null);
            Assert.False(end.RemoveTabCommand.CanExecute(null));
            side.AddTabCommand.Execute(null);
            // With [end, side] listed the guard allows removal, and end removes itself, leaving
            // only side.
            end.RemoveTabCommand.Execute(null);

            Assert.Equal(new TreeViewTabProviderWithAddRemove[] { side }, _tabs);
        }
    }

    /// <summary>
    /// Derives from ToolStateTests because IsConcreteVisible_ changes the material and
    /// OPEN_ALL_TREE.
    /// </summary>
    public class TreeNodesInfoTests : ToolStateTests
    {
        [Fact]
        public void Presets_ForFloorRoofAndSteelWall()
        {
            // The host type given to the constructor selects image paths and preview names. The
            // floor preset points into Tree\FloorFrame, previews the second nogging as "Bridging"
            // and hides door framing.
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.EndsWith(@"\Tree\FloorFrame\Noging.png", floor.Nogging.ResourceImage);
            Assert.Equal("Bridging", floor.Nogging2.PreviewResourceImage);
            Assert.Equal("FloorOpeningFrame", floor.WindowFraming.PreviewResourceImage);
            Assert.False(floor.DoorFraming.IsVisible);

            var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame);
            Assert.EndsWith(@"\Tree\RoofFrame\ContinuousNoging.png", roof.Nogging2.ResourceImage);
            Assert.Equal("Ridge Beam", roof.Ridge.DisplayName);
            // For a roof, the WallFraming tag with a top stud is expected to give the shared
            // floor/wall top plate preview.
            Assert.Equal("FloorWallFraming_Top_Plate", roof.GetPreviewImage("WallFraming", StudType.TopStud));

            // A steel wall takes the bridging image from the Tree folder root for its first
            // nogging.
            var steelWall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            Assert.EndsWith(@"\Tree\Bridging.png", steelWall.Nogging.ResourceImage);
            Assert.Equal("Wall Framing", steelWall.WallFraming.DisplayName);
            // GetBattenInfo is static, builds its own preset apart from the instances above, and
            // gives batten-specific preview names.
            Assert.Equal("BattenDoorFraming_King_Studs", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).GetPreviewImage("DoorFraming", StudType.KingStud));
        }

        [Fact]
        public void IsConcreteVisible_OnlyOutsideTheConcreteTool_UnlessTheWholeTreeIsOpen()
        {
            // True here depends on Dispose having left wood as the material and the tree flag off.
            Assert.True(TreeNodesInfoVM.IsConcreteVisible());
            GLOBAL_STATE.MATERIAL_TYPE = StructuralMaterialType.Concrete;
            Assert.False(TreeNodesInfoVM.IsConcreteVisible());
            // OPEN_ALL_TREE is expected to override the concrete check.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            Assert.True(TreeNodesInfoVM.IsConcreteVisible());
        }

        [Fact]
        public void SetTabNames_NamesTabsFromTheirStudType_WithNoggingNumbers()
        {
            // One node holds each kind of tab the naming rules tell apart: a stud type alone, an
            // invalid stud type with a group name, noggings with different indexes, a nogging
            // block, and a tab with its own display name.
            var node = new NameIRuleParameterProviderExtended { TAG = "WallFraming" };
            node.RuleParamProvider.Add(new RuleParameterExtendedProviderBase { TAG = "King", GroupName = "Group", StudsType = StudType.KingStud });
            node.RuleParamProvider.Add(new RuleParameterExtendedProviderBase { TAG = "Other", GroupName = "Group", StudsType = StudType.INVALID });
            node.RuleParamProvider.Add(new NoggingInfoVM { TAG = "Nogging", StudsType = StudType.NoggingStud, Index = 0 });
            node.RuleParamProvider.Add(new NoggingInfoVM { TAG = "Nogging", StudsType = StudType.NoggingStud, Index = 2 });
            node.RuleParamProvider.Add(new NoggingBlockVm { TAG = "Block", StudsType = StudType.NoggingStud, Index = 0 });
            node.RuleParamProvider.Add(new RuleParameterExtendedProviderBase { TAG = "CustomDisplayName", DisplayName = "Mine", StudsType = StudType.KingStud });

            new TreeNodesInfoVM().SetTabNames(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { node }, StructuralMaterialType.Wood);

            // Traced in order: KingStud gives "King Stud"; INVALID falls back to GroupName
            // "Group"; nogging index 0 gives "Nogging Stud" with no number; index 2 gives "III",
            // which is index + 1 in Roman numerals; the block at index 0 gives "1", again index +
            // 1 but in Arabic numerals; the preset "Mine" is kept.
            Assert.Equal(new[] { "King Stud", "Group", "Nogging Stud", "Nogging Stud III", "Nogging Stud 1", "Mine" }, node.RuleParamProvider.Select(t => t.DisplayName));
        }
    }

    public class DataClassesTests
    {
        [Fact]
        public void JoinedCrippleSettings_CopiesTheBaseValuesOnly()
        {
            // Only the values from the TopCrippleSettings are expected to carry over; StartOffset
            // stays at its default 0.
            var joined = new JoinedCrippleSettings(new TopCrippleSettings { PlaceTopCripples = true, MaxSpacing = 1.25 });

            Assert.True(joined.PlaceTopCripples);
            Assert.Equal(1.25, joined.MaxSpacing);
            Assert.Equal(0, joined.StartOffset);
        }

        [Fact]
        public void OriginalTypeInfo_IsEqualOnNameFamilyAndUid()
        {
            // The first three arguments are the family name, type name and uid that the comparison
            // uses.
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "2x4", "uid-1", 0.1, 0.3);

            // Width is 9 here and the two still compare equal, so width does not take part in the
            // check.
            Assert.True(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "2x4", TypeUID = "uid-1", Width = 9 }));
            // "stud" against "Stud" gives false, so the family name comparison is case-sensitive.
            Assert.False(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "stud", TypeName = "2x4", TypeUID = "uid-1" }));
            // The cast selects the CommonTypeInfoBase overload; a null argument is expected to
            // give false rather than throw.
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void RowsAndSymbols_DescribeThemselves()
        {
            var document = new Document();
            var symbol = document.AddElement(new FamilySymbol());

            // The format is "symbolId=<id>;Power=<power>;Length=<length>". The first element added
            // to the document gets id 1, and 500 and 2 come from the constructor.
            Assert.Equal("symbolId=1;Power=500;Length=2", new RadiatorSymbolInfo(symbol, 500, 2).ToString());
            // Properties that were not set print as nothing after their label.
            Assert.Equal("CurrentMark : A1, New Mark : , Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : , Last Calculated Index : ",
                new SortMarkViewItem { CurrentMark = "A1", SortMarkId = "3" }.ToString());
        }

        [Fact]
        public void GetViewPosition_ForPlainAndDetailKinds()
        {
            // FloorSection and DetailSectionB give LeftRight, and WallPlan gives TopBottom. 99 is
            // not a defined member, and the cast of it gives INVALID instead of an exception.
            Assert.Equal(ViewTypeAbstarct.LeftRight, ViewTypeAbstarctUtilities.GetViewPosition(RevitAssemblyViewType.FloorSection));
            Assert.Equal(ViewTypeAbstarct.TopBottom, ViewTypeAbstarctUtilities.GetViewPosition(RevitAssemblyViewType.WallPlan));
            Assert.Equal(ViewTypeAbstarct.LeftRight, ViewTypeAbstarctUtilities.GetViewPosition(RevitAssemblyViewType.DetailSectionB));
            Assert.Equal(ViewTypeAbstarct.INVALID, ViewTypeAbstarctUtilities.GetViewPosition((RevitAssemblyViewType)99));
        }
    }
}
