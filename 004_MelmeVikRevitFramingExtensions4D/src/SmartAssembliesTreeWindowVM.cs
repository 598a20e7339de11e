/*
 * Builds the settings tree for the smart assemblies window and keeps each tab's image in step with
 * the shared settings object. The constructor hooks SettingsChangeed to change events on the
 * settings and several of their parts. TestInit then creates four nodes with their tab providers
 * and calls SettingsChangeed once, so the images match the starting settings. SettingsChangeed
 * walks every node's tabs and calls RefreshTabImages on each by reflection, passing SAS. Because
 * the handlers were bound to the object passed in, replacing SAS later does not move those
 * subscriptions.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using MelmeVik.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using System.ComponentModel;
using MelmeVik.Wpf.Extensions;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using Prism.Events;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        /// <summary>
        /// The constructor replaces this instance with the settings passed in.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }

        /// <summary>
        /// Документ с проекта
        /// </summary>
        public Document ProjectDocument { get; set; }

        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null) :
            base(sas)
        {
            // The aggregator is stored on the settings after the base constructor has already
            // received them, and a null argument is stored as null.
            sas._eventAggregator = eventAggregator;

            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;
            // If MainElementPriorities or its Priorities is null, the exception is swallowed and
            // the remaining subscriptions still run.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch { }

            // This wires VisibilityMainElement to its own handler, not to SettingsChangeed, so its
            // changes do not refresh the tab images.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            // Only the items present now are subscribed, so items added to Priority later raise no
            // refresh.
            _sas.DimesnionPrioritys.Priority.ForEach(x => { x.PropertyChanged += SettingsChangeed; });
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
            TestInit();
        }

        /// <summary>
        /// Nodes are added to TreeNodes in this order: main geometry with six tabs, then smart
        /// dimensions, then dimensioning priority, then note positioning.
        /// </summary>
        private void TestInit()
        {
            var commonDimensioning = new CommonDimensioningInViewTabProvider();
            var dimensioningRules = new DimensioningRulesTabProvider();
            var nonStandardCuts = new NonStandartCutsTabProvider();
            var standardCuts = new StandartCutsTabProvider();
            var openings = new OpeningsTabProvider();
            var MEslitOn = new MeSlitOnEqualityTabProvider();
            var SmartDimensionTab = new SmartDimensioningTabProvider();

            string Name = "Main Element Geometry";
            ObservableCollectionEx<ITreeViewTabProvider> Tabs = new ObservableCollectionEx<ITreeViewTabProvider>();
            Tabs.Add(commonDimensioning);
            Tabs.Add(dimensioningRules);
            Tabs.Add(nonStandardCuts);
            Tabs.Add(standardCuts);
            Tabs.Add(openings);
            Tabs.Add(MEslitOn);
            TreeViewNodeProvider mainGeometryNode = new TreeViewNodeProvider(Name, Tabs, "MainElementGeometry");
            mainGeometryNode.ImageResourceName = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";
            string Name2 = "Smart Dimensions";
            ObservableCollectionEx<ITreeViewTabProvider> Tabs2 = new ObservableCollectionEx<ITreeViewTabProvider>();
            Tabs2.Add(SmartDimensionTab);
            TreeViewNodeProvider smartDimensionsNode = new TreeViewNodeProvider(Name2, Tabs2, "SmartDimensions");
            smartDimensionsNode.ImageResourceName = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";
            this.TreeNodes.Add(mainGeometryNode);
            this.TreeNodes.Add(smartDimensionsNode);

            //dim


            var dimPri = new DimensionPriorityTabProvider();

            string Name3 = "Dimensioning Priority & Notes";
            ObservableCollectionEx<ITreeViewTabProvider> Tabs3 = new ObservableCollectionEx<ITreeViewTabProvider>();
            Tabs3.Add(dimPri);
            TreeViewNodeProvider priorityNode = new TreeViewNodeProvider(Name3, Tabs3, "DimPriority");
            priorityNode.ImageResourceName = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
            this.TreeNodes.Add(priorityNode);


            var notePos = new NotePositioningTabProvider();


            string Name4 = "Note Positioning";
            ObservableCollectionEx<ITreeViewTabProvider> Tabs4 = new ObservableCollectionEx<ITreeViewTabProvider>();
            Tabs4.Add(notePos);
            TreeViewNodeProvider notePositioningNode = new TreeViewNodeProvider(Name4, Tabs4, "DimPriority");
            notePositioningNode.ImageResourceName = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
            this.TreeNodes.Add(notePositioningNode);



            // SettingsChangeed never reads the null sender and arguments, so this call only sets
            // the initial tab images.
            SettingsChangeed(null, null);
        }

        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var node in this.TreeNodes)
                {
                    foreach (var tab in node.TabsProvider)
                    {
                        try
                        {
                            // The null check skips tabs without a public RefreshTabImages. A
                            // failure in one tab is swallowed, so the remaining tabs still
                            // refresh.
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { this.SAS });
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch { }


        }



    }
}
