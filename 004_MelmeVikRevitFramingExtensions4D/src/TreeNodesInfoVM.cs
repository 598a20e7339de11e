/*
 * Builds the per-configuration look of the framing settings tree: each tree node holds a caption,
 * an image pack URI, a visibility flag and a preview image name, which are pushed onto tree tabs.
 * Static factories start from a bare, wall, floor or roof instance and layer overrides, with
 * siding built on the log tree and vertical siding and batten built on siding, so a later
 * factory's assignments replace earlier ones. SetTo copies node data onto another instance or onto
 * tabs found by TAG. GetPreviewImage and SetTabNames derive preview names and tab captions from
 * Ct, Ft and stud types, swallowing failures.
 */
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Common;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using MelmeVik.Revit.FramingExtensions4D.Classes.Utils;
using MelmeVik.Revit.FramingExtensions4D.Forms.RP;
using MelmeVik.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using System.Text;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per settings-tree node plus the host type (Ft) and configuration
    /// type (Ct) that the preview and caption methods read. A bare instance carries only the
    /// field-initializer defaults plus the caption changes made by the parameterless constructor.
    /// The host-type constructor and the static Get*Info factories then set images, captions and
    /// visibility for a given host, material and configuration.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Host type of the tree, FloorFrame until a constructor or factory assigns it.
        /// GetPreviewImage only checks whether it is WallFrame, and SetTo copies it to the target
        /// instance.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        /// <summary>
        /// Configuration type that drives GetPreviewImage's prefix and the tab-name lookup in
        /// SetTabNames. It has no initializer, so an instance built through the wall-frame
        /// constructor path keeps the enum's default value until a factory assigns it. GetFloorInfo
        /// and GetRoofInfo set Wood, GetLogInfo WoodLog, and the nailer, siding, vertical siding
        /// and batten factories set their own values.
        /// </summary>
        private Config.ConfigurationType ct;
        public Config.ConfigurationType Ct { get => ct; set => ct = value; }
        /// <summary>
        /// These node initializers run for every new instance, including the temporary ones the
        /// factories create, so each GetString call resolves its caption at construction time. The
        /// default image paths point at the generic Tree folder; the floor, roof, log, nailer,
        /// siding and batten factories overwrite most of them with folder-specific paths.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        /// <summary>
        /// The caption starts as fixed English text. The parameterless constructor, which every
        /// constructor path runs, replaces it with a caption built from the current host string, or
        /// with the roof caption when GLOBAL_STATE reports a roof.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
           "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
        "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }
        /// <summary>
        /// L and T captions start as fixed English text and are replaced with localized captions in
        /// the parameterless constructor. V and free-end captions are also reassigned there, and
        /// FConnection switches from the free-end key used here to globalCaptionFConnection.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM("L Connection", "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
        "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM("T Connection", "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
        "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
         "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
          "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
        "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }
        /// <summary>
        /// Nogging and Nogging2 are the two horizontal nogging nodes. The host-type constructor
        /// later swaps their images for steel material and for non-wall hosts. SetTo(tabs) also
        /// sends their data to tabs tagged Bridging and Bridging2.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
        "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
        "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
        "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }
        /// <summary>
        /// The log and nailer factories hide the horizontal service-hole, vertical-hole and both
        /// detail nodes and show the two additional-element nodes. The siding factory and those
        /// built on it show CutOpenings again.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
             "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
           "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
          "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        /// <summary>
        /// DetailsOnStud starts with the vertical-holes image. Floor and roof trees give it the
        /// same DetailsOnHorizontal image as DetailsOnHorElements.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
              "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
            "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
         "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }
        /// <summary>
        /// Brace is hidden in log and nailer trees. Siding-based trees show it only when
        /// IsBraceVisible allows. The floor and roof factories do not set its visibility, so it
        /// stays at TreeNodeInfoVM's own value.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"), "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
               "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }
        /// <summary>
        /// Builds a tree for a host type. It first runs the parameterless constructor for captions.
        /// For roof hosts, and for any host other than WallFrame and RoofFrame, it then copies
        /// every node from a freshly built GetRoofInfo or GetFloorInfo instance onto this one,
        /// which also sets Ct to Wood and Ft to that factory's host. Material only matters for
        /// steel, which swaps the nogging images, and the non-wall step at the end overrides part
        /// of that swap.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // This is set before the switch, but for non-wall hosts SetTo then overwrites it with
            // the factory's Ft. A host value that is neither WallFrame nor RoofFrame therefore
            // ends up as FloorFrame here.
            this.Ft = ft;
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    break;
                case FrameHostType.RoofFrame:
                    // GetRoofInfo builds through the parameterless constructor, not this one, so
                    // this does not recurse. SetTo then replaces this instance's node properties
                    // with the roof instance's, and the steps below modify those adopted nodes.
                    GetRoofInfo().SetTo(this);
                    break;
                default:
                    GetFloorInfo().SetTo(this);
                    break;
            }
            if (mt == StructuralMaterialType.Steel)
            {
                // For steel, both nogging icons become the Bridging image. In non-wall trees the
                // block at the end of this constructor overwrites these images again, so the steel
                // icon only survives in wall trees.
                _nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                // Nogging's preview also becomes 'Bridging' for steel. For floor and roof hosts
                // this replaces the 'Floor' or 'Roof' prefixed preview the factory had set.
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // This runs for every host and material after the floor or roof setup, so it replaces
            // the prefixed preview those factories gave Nogging2. For example, a floor tree ends
            // with 'Bridging' rather than 'Floor' joined to the earlier preview.
            _nogging2.PreviewResourceImage = "Bridging";
            if (ft != FrameHostType.WallFrame)
            {
                // This uses the ft argument, not Ft. FloorFrame gives the folder Tree\FloorFrame
                // and RoofFrame gives Tree\RoofFrame, which are the folders the factories use. Any
                // other host value would use its own enum name as the folder, even though Ft was
                // set to FloorFrame above.
                var fth = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fth + "\\Noging.png";
                // Nogging2 gets the continuous-nogging image from the same folder. For steel
                // non-wall trees this replaces the Bridging image assigned above.
                _nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fth + "\\ContinuousNoging.png";
            }

        }
      
        /// <summary>
        /// Every instance runs this first, since the host-type constructor chains to it and every
        /// factory builds through one of the two constructors. It reads the shared GLOBAL_STATE,
        /// not this instance's Ft, so the wall-framing caption reflects the host that is current
        /// when the tree is built.
        /// </summary>
        public TreeNodesInfoVM() 
        {
            // Example: if GetFrameHostString returns 'Floor' and the framing caption is 'Framing',
            // the caption becomes 'Floor Framing', joined by a single space.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }
        /// <summary>
        /// Builds the wood floor tree from a bare instance. Every node's image moves to the
        /// Tree\FloorFrame folder, and the service-hole, detail, additional-stud and ridge nodes
        /// get floor captions. Door framing and the L, T and V connection nodes are hidden, while
        /// window framing and ridge are shown. The framing, connection, ridge and nogging previews
        /// get a 'Floor' prefix. Nodes not listed keep the visibility TreeNodeInfoVM gives them.
        /// The host-type constructor copies this result for non-roof, non-wall hosts.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            var treeInfo = new TreeNodesInfoVM();
            // Ft and Ct are set explicitly because SetTo copies both onto the caller's instance,
            // and GetPreviewImage reads both.
            treeInfo.Ft = FrameHostType.FloorFrame;
            treeInfo.Ct = Config.ConfigurationType.Wood;
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeInfo.Brace.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            treeInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            treeInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            treeInfo.CutOpenings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            treeInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeInfo.VertHolesElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings gets a fixed preview name rather than a prefix.
            treeInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            treeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            treeInfo.WindowFraming.IsVisible = true;
            treeInfo.DoorFraming.IsVisible = false;
            treeInfo.Ridge.IsVisible = true;
            treeInfo.LConnection.IsVisible = false;
            treeInfo.TConnection.IsVisible = false;
            treeInfo.VConnection.IsVisible = false;
            treeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // The prefix is added to each node's current preview, so each node keeps its own
            // suffix: a node whose preview is 'OpeningFrame' becomes 'FloorOpeningFrame'. Brace is
            // left without the prefix.
            var fText = "Floor";
            treeInfo.WallFraming.PreviewResourceImage = fText + treeInfo.WallFraming.PreviewResourceImage;
            treeInfo.WindowFraming.PreviewResourceImage = fText + treeInfo.WindowFraming.PreviewResourceImage;
            treeInfo.DoorFraming.PreviewResourceImage = fText + treeInfo.DoorFraming.PreviewResourceImage;
            treeInfo.OpeningFraming.PreviewResourceImage = fText + treeInfo.OpeningFraming.PreviewResourceImage;
            treeInfo.LConnection.PreviewResourceImage = fText + treeInfo.LConnection.PreviewResourceImage;
            treeInfo.TConnection.PreviewResourceImage = fText + treeInfo.TConnection.PreviewResourceImage;
            treeInfo.FConnection.PreviewResourceImage = fText + treeInfo.FConnection.PreviewResourceImage;
            treeInfo.VConnection.PreviewResourceImage = fText + treeInfo.VConnection.PreviewResourceImage;
            treeInfo.Ridge.PreviewResourceImage = fText + treeInfo.Ridge.PreviewResourceImage;
            treeInfo.Nogging.PreviewResourceImage = fText + treeInfo.Nogging.PreviewResourceImage;
            treeInfo.Nogging2.PreviewResourceImage = fText + treeInfo.Nogging2.PreviewResourceImage;
            treeInfo.VerticalNogging.PreviewResourceImage = fText + treeInfo.VerticalNogging.PreviewResourceImage;
            treeInfo.Brace.PreviewResourceImage = treeInfo.Brace.PreviewResourceImage;
            return treeInfo;
        }
        /// <summary>
        /// Builds the wood roof tree with the same steps and visibility as GetFloorInfo. Images
        /// come from the Tree\RoofFrame folder, the preview prefix is 'Roof' and the CommonSettings
        /// preview is 'RoofWallFrame'. The captions use the same floor localization keys as the
        /// floor tree. The host-type constructor copies this for RoofFrame hosts and afterwards
        /// replaces Nogging2's preview.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var treeInfo = new TreeNodesInfoVM();
            treeInfo.Ft = FrameHostType.RoofFrame;
            treeInfo.Ct = Config.ConfigurationType.Wood;
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeInfo.Brace.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            treeInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            treeInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            treeInfo.CutOpenings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            treeInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeInfo.VertHolesElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            treeInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            treeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            treeInfo.WindowFraming.IsVisible = true;
            treeInfo.DoorFraming.IsVisible = false;
            treeInfo.Ridge.IsVisible = true;
            treeInfo.LConnection.IsVisible = false;
            treeInfo.TConnection.IsVisible = false;
            treeInfo.VConnection.IsVisible = false;
            treeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // This is the same prefixing as in the floor tree: a preview of 'OpeningFrame' becomes
            // 'RoofOpeningFrame'.
            var fText = "Roof";
            treeInfo.WallFraming.PreviewResourceImage = fText + treeInfo.WallFraming.PreviewResourceImage;
            treeInfo.WindowFraming.PreviewResourceImage = fText + treeInfo.WindowFraming.PreviewResourceImage;
            treeInfo.DoorFraming.PreviewResourceImage = fText + treeInfo.DoorFraming.PreviewResourceImage;
            treeInfo.OpeningFraming.PreviewResourceImage = fText + treeInfo.OpeningFraming.PreviewResourceImage;
            treeInfo.LConnection.PreviewResourceImage = fText + treeInfo.LConnection.PreviewResourceImage;
            treeInfo.TConnection.PreviewResourceImage = fText + treeInfo.TConnection.PreviewResourceImage;
            treeInfo.FConnection.PreviewResourceImage = fText + treeInfo.FConnection.PreviewResourceImage;
            treeInfo.VConnection.PreviewResourceImage = fText + treeInfo.VConnection.PreviewResourceImage;
            treeInfo.Ridge.PreviewResourceImage = fText + treeInfo.Ridge.PreviewResourceImage;
            treeInfo.Nogging.PreviewResourceImage = fText + treeInfo.Nogging.PreviewResourceImage;
            treeInfo.Nogging2.PreviewResourceImage = fText + treeInfo.Nogging2.PreviewResourceImage;
            treeInfo.VerticalNogging.PreviewResourceImage = fText + treeInfo.VerticalNogging.PreviewResourceImage;
            treeInfo.Brace.PreviewResourceImage = treeInfo.Brace.PreviewResourceImage;
            return treeInfo;
        }
        /// <summary>
        /// Builds the wood log tree on a wall-frame instance whatever host is passed, so no floor
        /// or roof setup is copied in and Ft stays WallFrame. Images move to the Tree\Log folder,
        /// and most framing, connection and nogging previews become 'LogOpeningFrame'. All four
        /// connection nodes and both additional-element nodes are shown. Brace, ridge, cut
        /// openings, vertical holes and both detail nodes are hidden. GetSidingInfo starts from
        /// this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Building through the wall-frame constructor keeps the default material and skips its
            // non-wall nogging image step, so the Log paths set below are not overwritten.
            var treeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeInfo.Ct = Config.ConfigurationType.WoodLog;
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            treeInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";
            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // The door preview is set here and replaced further down, so the door ends with
            // 'LogWallFraming_Bottom_Plate_Cut'.
            treeInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            treeInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            treeInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // This caption is fixed English text. GetSidingInfo and GetBattenInfo replace it with
            // localized siding or nailer captions, or with 'Batten'.
            treeInfo.Nogging.DisplayName = "Wood Log";
            treeInfo.Brace.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            treeInfo.Brace.IsVisible = false;
            treeInfo.Ridge.IsVisible = false;
            treeInfo.LConnection.IsVisible = true;
            treeInfo.TConnection.IsVisible = true;
            treeInfo.VConnection.IsVisible = true;
            treeInfo.FConnection.IsVisible = true;
            treeInfo.CutOpenings.IsVisible = false;
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.VerAdditionalElements.IsVisible = true;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            treeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Nogging2 ends with the generic Tree\Noging.png image, because this assignment comes
            // after the Log folder path set above.
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return treeInfo;
        }
        /// <summary>
        /// Builds a nailer tree on a wood wall-frame instance and stores the supplied configuration
        /// type in Ct. GetPreviewImage therefore adds a prefix only if that type is one it lists,
        /// or Wood with a non-wall Ft, which cannot occur here. Images move to the Tree\Nail folder
        /// and the CommonSettings preview becomes 'NailerWallFrame'. Brace, cut openings, vertical
        /// holes and both detail nodes are hidden. Nogging2, the T connection and both
        /// additional-element nodes are shown, and Nogging follows IsHorizontalNoggingVisible.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            var treeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            treeInfo.Ct = cf;
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            treeInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            treeInfo.Brace.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            treeInfo.Brace.IsVisible = false;
            // Nogging is hidden only while the concrete tool is active and OPEN_ALL_TREE is off;
            // see IsConcreteVisible.
            treeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfo.Ct);
            treeInfo.Nogging2.IsVisible = true;
            // TConnection ends visible, because the assignment further down sets it back to true.
            treeInfo.TConnection.IsVisible = false;
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.CutOpenings.IsVisible = false;
         
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.VerAdditionalElements.IsVisible = true;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            treeInfo.TConnection.IsVisible = true;

            return treeInfo;
        }
        /// <summary>
        /// Builds the vertical siding tree by taking the full siding result for the host and
        /// replacing Ct and several previews and images. Because it runs after GetSidingInfo, its
        /// assignments win: CommonSettings ends with the VerticalSiding\VerticalNoging.png image
        /// even for floor and roof hosts, where the siding step had used a Flooring folder.
        /// Visibility stays exactly as GetSidingInfo set it.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var treeInfo = GetSidingInfo(ft);
            // Ct makes GetPreviewImage use the 'VerticalSiding' prefix for this tree.
            treeInfo.Ct = Config.ConfigurationType.VerticalSiding;
            treeInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            treeInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            // Nogging2 gets the generic nogging image for every host, replacing the Flooring image
            // the siding step gives floor and roof trees.
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            // VerticalNogging's image is assigned twice in a row, and the second path,
            // VerticalNoging.png, is the one kept.
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return treeInfo;
        }
        /// <summary>
        /// Builds the siding tree on the log tree and sets Ct to Siding, which GetPreviewImage maps
        /// to the 'Log' prefix. Floor and roof hosts get Flooring images, flooring captions and
        /// fewer visible connection nodes. Wall hosts keep the log images but get vertical-siding
        /// and generic nogging images. After either branch, a shared tail sets the cut-opening,
        /// ridge, brace, additional-element and detail visibility. GetVerticalSidingInfo and
        /// GetBattenInfo both start from this result.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            var treeInfo = GetLogInfo(ft);
            treeInfo.Ct = Config.ConfigurationType.Siding;
            treeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            // Any non-wall host other than RoofFrame uses the Floor folders. Example: RoofFrame
            // gives the CommonSettings image Tree\Roof_Flooring\Common_Settings.png, while the
            // additional-element and cut-opening images further down come from Tree\RoofFrame.
            if (ft != FrameHostType.WallFrame)
            {
                var fText = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    fText = "Roof";
                }
                treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Common_Settings.png";
                treeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                treeInfo.WallFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Wall_Framing.png";
                treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Window_Framing.png";
                treeInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Door_Framing.png";
                treeInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Opening_Framing.png";
                treeInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.LConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\L_Connections.png";
                treeInfo.TConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\T_Connections.png";
                treeInfo.FConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Free_End_Connection.png";
                treeInfo.VConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\V_Connections.png";
                treeInfo.Ridge.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Ridge.png";
                treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the flooring Common_Settings image.
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Common_Settings.png";
                treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Common_Settings.png";
                treeInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\FLFlooring.png";
                treeInfo.Nogging2.DisplayName = "Flooring";
                treeInfo.Brace.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Flooring\\Bracing.png";
                treeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                treeInfo.WallFraming.IsVisible = true;
                treeInfo.WindowFraming.IsVisible = true;
                treeInfo.DoorFraming.IsVisible = false;
                treeInfo.LConnection.IsVisible = false;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                treeInfo.VConnection.IsVisible = false;
                treeInfo.TConnection.IsVisible = false;
                treeInfo.Nogging2.IsVisible = true;
                // Brace is hidden here, but the shared tail below assigns it again from
                // IsBraceVisible. For floor and roof trees it therefore ends up shown whenever the
                // concrete check passes.
                treeInfo.Brace.IsVisible = false;
                treeInfo.VerticalNogging.IsVisible = true;
                treeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfo.Ct);

                // Floor and roof siding trees relabel the vertical and horizontal nogging nodes as
                // longitudinal and transverse flooring. Nogging2 was relabelled 'Flooring' above.
                treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                treeInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "Frame\\AddVer.png";
                treeInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "Frame\\AddHor.png";
                treeInfo.CutOpenings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding keeps the log images and the log connection visibility.
                // VerticalNogging ends with the VerticalSiding\VerticalNoging.png image after two
                // assignments, and Nogging2 gets the 'NoggingNotAlternating' preview.
                treeInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                treeInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                treeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                treeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";

                treeInfo.LConnection.IsVisible = true;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                treeInfo.TConnection.IsVisible = true;
            }

            // This tail runs for both branches and its assignments are final within this method.
            // Cut openings and both additional-element nodes are shown, detail and vertical-hole
            // nodes are hidden, and ridge and brace follow the concrete check.
            treeInfo.CutOpenings.IsVisible =  true;
            treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.VerAdditionalElements.IsVisible = true;
            treeInfo.Brace.IsVisible = IsBraceVisible(treeInfo.Ct);
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            return treeInfo;
        }

        /// <summary>
        /// Ridge, brace and horizontal-nogging visibility all reduce to the single rule in
        /// IsConcreteVisible, so the factories show or hide these nodes together.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Returns true unless the shared GLOBAL_STATE reports the concrete tool, and
        /// GLOBAL_SETTINGS.OPEN_ALL_TREE forces true. Example: with the concrete tool on and
        /// OPEN_ALL_TREE off it returns false, which hides ridge, brace and Nogging wherever the
        /// factories call the helpers above. The value is read while a tree is built, so a tree
        /// built before the flags change keeps the old visibility.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return GLOBAL_STATE.IsConcreteTool() == false || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }
        /// <summary>
        /// Builds the batten tree on the siding result. It sets Ct to Batting, so GetPreviewImage
        /// uses the 'Batten' prefix, and points most previews at 'BattenOpeningFrame'. Floor and
        /// roof hosts take images from Tree\Floor_Batten or Tree\Roof_Batten, call Nogging 'Batten'
        /// and hide the L and T connections and Nogging2. Wall hosts switch Nogging to the
        /// horizontal-nailer images and give both nogging nodes nailer captions. Both branches end
        /// by resetting VerticalNogging's caption.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            var treeInfo = GetSidingInfo(ft);
            treeInfo.Ct = Config.ConfigurationType.Batting;
            treeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            treeInfo.Nogging.DisplayName = "Horizontal Siding";
            treeInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            if (ft != FrameHostType.WallFrame)
            {
                var fText = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    fText = "Roof";
                }
                treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Common_Settings.png";
                treeInfo.WallFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Wall_Framing.png";
                treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Window_Framing.png";
                treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Door_Framing.png";
                treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Opening_Framing.png";
                treeInfo.LConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\L_Connections.png";
                treeInfo.TConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\T_Connections.png";
                treeInfo.FConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Free_End_Connection.png";
                treeInfo.VConnection.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\V_Connections.png";
                treeInfo.Ridge.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Ridge.png";
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Noging.png";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Noging.png";
                // VerticalNogging takes the continuous-nogging image from the FloorFrame or
                // RoofFrame folder rather than the _Batten folder.
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "Frame\\ContinuousNoging.png";
                treeInfo.Brace.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fText + "_Batten\\Bracing.png";
                treeInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                treeInfo.Nogging.DisplayName = "Batten";
                // For floor and roof, the L, T and free-end previews change from
                // 'BattenOpeningFrame' to 'BattenFreeEnd', while V keeps 'BattenOpeningFrame'.
                treeInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfo.WallFraming.IsVisible = true;

                treeInfo.LConnection.IsVisible = false;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                treeInfo.TConnection.IsVisible = false;
                treeInfo.Nogging2.IsVisible = false;
                treeInfo.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Nogging's image is assigned twice, and the HorizontalNailer\Noging.png path is
                // the one kept. CommonSettings takes that same image.
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                treeInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                treeInfo.LConnection.IsVisible = true;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
            }

            // This runs for both hosts, so it replaces the vertical-siding or
            // longitudinal-flooring caption that GetSidingInfo gave this node.
            treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return treeInfo;
        }
        /// <summary>
        /// Copies Ct, Ft and every node property from this instance onto the target. The host-type
        /// constructor uses this to adopt a factory-built tree. The target's node properties are
        /// assigned, not merged, so what the target's own nodes held before the call no longer
        /// shows through those properties. A null target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft are copied too, so GetPreviewImage on the target picks the same prefix
                // as on the source.
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;

                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;
            }
        }
        /// <summary>
        /// Pushes node data onto the tree tabs, matching each node to the first tab whose TAG
        /// equals a fixed string. A missing tag leaves nothing to update, and with duplicate tags
        /// only the first tab is changed. Each lookup has its own try, so an exception only skips
        /// that node. A null entry met during a search causes such an exception, and so does a null
        /// collection, since FirstOrDefault throws on it.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch
                {
                }
                try
                {
                    // Tabs tagged Bridging and Bridging2 receive the same data as the Nogging and
                    // Nogging2 tabs, so a tree using either tag gets the caption, image and
                    // visibility.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch
                {
                }
                try
                {
                    // The tag matched here is VerHoleElements, not the property name; SetTabNames
                    // uses the same tag.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch
                {
                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the node's caption and image onto the tab and, unless OPEN_ALL_TREE is on, its
        /// visibility. With OPEN_ALL_TREE on, the tab's current visibility is left unchanged. A
        /// null tab is skipped, and a failure such as a null nodeInfo is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (GLOBAL_SETTINGS.OPEN_ALL_TREE == false)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Derives a preview resource name for a tab and stud type by joining a configuration
        /// prefix to a fixed suffix. The prefix comes from Ct: Siding and WoodLog give 'Log',
        /// Batting 'Batten', VerticalSiding 'VerticalSiding', and any unlisted type gives an empty
        /// prefix. Example: Ct Batting, tag 'DoorFraming' and KingStud give
        /// 'BattenDoorFraming_King_Studs'.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            var imgFirst = "";
            switch (Ct)
            {
                case Config.ConfigurationType.Siding:
                    imgFirst = "Log";
                    break;
                case Config.ConfigurationType.WoodLog:
                    imgFirst = "Log";
                    break;
                case Config.ConfigurationType.Wood:
                    // Wood gets 'Floor' for any non-wall host, roof included. Example: a wood roof
                    // tree with tag 'WindowFraming' and KingStud gives
                    // 'FloorWindowFraming_King_Studs'; a wood wall tree gives just
                    // 'WindowFraming_King_Studs'.
                    if (Ft != FrameHostType.WallFrame)
                    {
                        imgFirst = "Floor";
                    }
                    break;
                case Config.ConfigurationType.Batting:
                    imgFirst = "Batten";
                    break;
                case Config.ConfigurationType.VerticalSiding:
                    imgFirst = "VerticalSiding";
                    break;
            }
            try
            {
                // A null or unmatched tag goes to the default branch, because a C# switch on a
                // string sends null to default.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        {
                            // Window and opening tabs share one mapping, and header and
                            // top-support-header studs both use the header preview. A stud type
                            // without a case returns WindowFraming's stored preview, to which no
                            // prefix is added here.
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                    return imgFirst + "WindowFraming_Header";                                
                                case StudType.KingStud:
                                    return imgFirst + "WindowFraming_King_Studs";
                                case StudType.SillStud:
                                    return imgFirst + "WindowFraming_Sill";
                                case StudType.TrimmerStud:
                                    return imgFirst + "WindowFraming_Trimmer_Studs";
                                case StudType.TopTrimmerStud:
                                    return imgFirst + "WindowFraming_Top_Trimmer_Studs";
                                case StudType.BottomCripleStud:
                                    return imgFirst + "WindowFraming_Bottom_Cripple_Studs";
                                case StudType.TopCrippleStud:
                                    return imgFirst + "WindowFraming_Top_Cripple_Studs";
                                case StudType.BottomTrimmerStud:
                                    return imgFirst + "WindowFraming_Bottom_Trimmer_Studs";
                                case StudType.TopSupportHeaderStud:
                                    return imgFirst + "WindowFraming_Header";
                            }
                            return WindowFraming.PreviewResourceImage;
                        }                    
                    case "DoorFraming":
                        {
                           
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                    return imgFirst + "DoorFraming_Header";
                                case StudType.KingStud:
                                    return imgFirst + "DoorFraming_King_Studs";
                                case StudType.SillStud:
                                    // Door sill studs reuse the window sill preview name.
                                    return imgFirst + "WindowFraming_Sill";
                                case StudType.TrimmerStud:
                                    return imgFirst + "DoorFraming_Trimmer_Studs";
                                case StudType.TopTrimmerStud:
                                   return  imgFirst + "DoorFraming_Top_Trimmer_Studs";
                                case StudType.TopCrippleStud:
                                    return imgFirst + "DoorFraming_Top_Cripple_Studs";
                                case StudType.TopSupportHeaderStud:
                                    return imgFirst + "DoorFraming_Header";
                            }
                            // Door stud types without a case, such as the bottom cripple and
                            // bottom trimmer types that the window mapping handles, fall back to
                            // DoorFraming's stored preview.
                            return DoorFraming.PreviewResourceImage;
                        }                    
                    default:
                        {
                            switch (studType)
                            {
                                case StudType.TopStud:
                                    return imgFirst + "WallFraming_Top_Plate";
                                case StudType.BottomStud:
                                    // For bottom plates the tag chooses the variant:
                                    // 'Bottom_Plate_Cut' and 'Bottom_Plate__Not_Cut' (with two
                                    // underscores) get their own previews, and any other tag gets
                                    // the plain bottom plate. Example: Ct WoodLog and tag
                                    // 'Bottom_Plate_Cut' give 'LogWallFraming_Bottom_Plate_Cut'.
                                    switch (tag)
                                    {
                                        case "Bottom_Plate_Cut":
                                            return imgFirst + "WallFraming_Bottom_Plate_Cut";
                                        case "Bottom_Plate__Not_Cut":
                                            return imgFirst + "WallFraming_Bottom_Plate__Not_Cut";
                                        default:
                                            return imgFirst + "WallFraming_Bottom_Plate";
                                    }
                                // Nogging studs use the tag as the suffix: prefix 'Floor' with tag
                                // 'Nogging' gives 'FloorNogging'. A null tag leaves just the
                                // prefix.
                                case StudType.NoggingStud:
                                    return imgFirst + tag;
                                case StudType.VerticalStud:
                                    return imgFirst + "WallFraming_Vertical_Stud";
                                // Wall-end free-end studs and every other stud type get the shared
                                // opening-frame preview, for example 'LogOpeningFrame'.
                                case StudType.WallEndFEnd:
                                    return imgFirst + "OpeningFrame";
                                default:
                                    return imgFirst + "OpeningFrame";
                            }
                        }
                }
            }
            catch
            {
            }

            // This is reached only when the try throws, since every path through the switch
            // returns. It falls back to the opening-framing node's stored preview.
            return OpeningFraming.PreviewResourceImage;
        }        
        /// <summary>
        /// Renames rule-parameter providers under each tab, using stud-type names for the current
        /// Ct and the given material, and reaches one level of nested providers. Tabs tagged
        /// DetailsOnHorElements, VerHoleElements, DetailsOnStud, AdditionalDetails or
        /// HorAdditionalElements are skipped, as are null tabs and tabs without a provider
        /// collection. Each tab has its own try, so an exception partway through a tab stops
        /// renaming that tab's remaining providers but not the next tab's.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var item in treeTabs)
                    {
                        try
                        {
                            if (item?.RuleParamProvider != null)
                            {
                                if (item.TAG != "DetailsOnHorElements" && item.TAG != "VerHoleElements" && item.TAG != "DetailsOnStud"
                                    && item.TAG != "AdditionalDetails" && item.TAG != "HorAdditionalElements")
                                {
                                    // Providers tagged CustomDisplayName are left entirely alone.
                                    // The three other excluded tags only stop the provider itself
                                    // from being renamed; if it is a double-tab opening provider,
                                    // its nested providers are still visited below.
                                    foreach (var itemSubt in item.RuleParamProvider)
                                    {
                                        if (itemSubt.TAG != "CustomDisplayName")
                                        {
                                            if (itemSubt.TAG != "CustomHeaderSill")
                                            {
                                                if (itemSubt.TAG != "JoinedOpeningBottomTrimmer")
                                                {
                                                    if (itemSubt.TAG != "JoinedTrimmerCustomType")
                                                    {
                                                        // The base name comes from GetTabName, which falls
                                                        // back to the provider's GroupName.
                                                        var overTabName = GetTabName(Ct, itemSubt.TAG, itemSubt.GroupName, itemSubt.StudsType, mt);
                                                        // Nogging and nogging-block providers get an index
                                                        // suffix from their own helpers appended to the base
                                                        // name; any other provider gets the bare name.
                                                        // Example: if GetTabName returns 'Nogging' and the
                                                        // block's GetIndexString returns ' 2', the caption
                                                        // is 'Nogging 2'.
                                                        if (itemSubt is NoggingInfoVM nviDT)
                                                        {
                                                            itemSubt.DisplayName = overTabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nviDT.Index);
                                                        }
                                                        else if (itemSubt is NoggingBlockVm nbivp)
                                                        {
                                                            itemSubt.DisplayName = overTabName + nbivp.GetIndexString();
                                                        }
                                                        else
                                                        {
                                                            itemSubt.DisplayName = overTabName;
                                                        }                                                        
                                                    }
                                                }
                                            }
                                            // Double-tab opening providers keep further providers
                                            // inside rule parameters whose ValueObject is a
                                            // provider collection. Only those parameters are
                                            // walked, and only one level down.
                                            if (itemSubt is DoubleTabOpeningRuleParameterProviderBase dtorpb)
                                            {
                                                try
                                                {
                                                    foreach (var itemRPsolw in dtorpb.RuleParameters)
                                                    {
                                                        if (itemRPsolw.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> itemSubSubt)
                                                        {
                                                            foreach (var itemSubSubtAr in itemSubSubt)
                                                            {
                                                                // Nested providers skip only CustomHeaderSill and
                                                                // CustomDisplayName, so the joined-opening tags
                                                                // protected at the outer level are renamed here.
                                                                // Null entries are passed over, and any exception
                                                                // ends the walk for this double-tab provider only.
                                                                if (itemSubSubtAr != null)
                                                                {
                                                                    if (itemSubSubtAr.TAG != "CustomHeaderSill")
                                                                    {
                                                                        if (itemSubSubtAr.TAG != "CustomDisplayName")
                                                                        {
                                                                            var overSSTabName = GetTabName(Ct, itemSubSubtAr.TAG, itemSubSubtAr.GroupName, itemSubSubtAr.StudsType, mt);

                                                                            if (itemSubSubtAr is NoggingInfoVM nviDT2)
                                                                            {
                                                                                itemSubSubtAr.DisplayName = overSSTabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nviDT2.Index);
                                                                            }
                                                                            else if (itemSubSubtAr is NoggingBlockVm nbivp)
                                                                            {
                                                                                itemSubSubtAr.DisplayName = overSSTabName + nbivp.GetIndexString();
                                                                            }
                                                                            else
                                                                            {
                                                                                itemSubSubtAr.DisplayName = overSSTabName;
                                                                            }
                                                                        }                                                                    
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the stud-type name from StudTypeUtilities for the configuration, material and
        /// tag, when the stud type is not INVALID and the lookup gives a non-blank string.
        /// Otherwise, including when the lookup throws, it returns defaultValue, which SetTabNames
        /// passes as the provider's GroupName. Example: an INVALID stud type returns the GroupName
        /// unchanged without calling the lookup.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    var enu = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(enu))
                    {
                        return enu;
                    }
                }
            }
            catch
            {
            }
            return defaultValue;
        }
    }
}
