/*
 * Opens the tree-based configuration window for sheathing or part (paneling) configurations in
 * three modes: browsing all saved configurations, modifying the configuration of one part layer,
 * or modifying it for an opening. Each public entry point calls InitializeConfigurationWindow,
 * which picks the window identifier, title key and settings file from the type argument and
 * returns null if that window is already open. The openings entry point first checks its metadata.
 * Each mode then adds its own controls and event handlers before blocking on ShowDialog. In browse
 * mode, host-link handlers keep the frame host type links in step with duplicate, rename and
 * delete of configurations, and persist them on OK.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using Ac.Mui;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using MelmeVik.Common.UI;
using MelmeVik.CommonControls.UI.TreeConfiguration.Configuration;
using MelmeVik.CommonControls.UI.TreeConfiguration;
using MelmeVik.DataAnalytics.GoogleAnalytics;
using MelmeVik.ElementExtentions;
using MelmeVik.Repository.Configuration;
using MelmeVik.Repository.Configuration.Interfaces;
using MelmeVik.Repository.Repositories.Implementations;
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MelmeVik.Revit.FramingExtensions4D.Frame.Layers;
using MelmeVik.Revit.FramingExtensions4D.Forms.HostLink;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using MelmeVik.Utilities.AppDomainUtils;
using MelmeVik.Wpf.Extensions.Converters;
using Autodesk.Revit.UI;
using MelmeVik.Revit.FramingExtensions4D.Classes.Parts.PartType;
using MelmeVik.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using Autodesk.Revit.DB;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Holds only static constants and methods, so no state is kept between calls; per-window state
    /// lives in the shower and in the closures each call creates.
    /// </summary>
    public class TMainWindow2PartOrSheathingConfigurationShower
    {
        /// <summary>
        /// Window identifier, title localization key and window-settings file used when T is
        /// SheathingConfigurationVM; InitializeConfigurationWindow selects this set.
        /// </summary>
        private const string SheathingConfigWindowGuid = "885E2319-03C4-4244-A7D1-415637538664";
        private const string SheathingConfigWindowTitleMessageKey = "cSheathingConfigurationForm";
        private const string SheathingConfigWindowSettingsFilename = "SheathingConfigutationWindowSettings.xml";
        /// <summary>
        /// The same three values for when T is PartConfigurationVM.
        /// </summary>
        private const string PartConfigWindowGuid = "E15FBE58-E4A4-471E-B4D3-7E87CDA0374A";
        private const string PartConfigWindowTitleMessageKey = "globalCaptionPartSettingsForm";
        private const string PartConfigWindowSettingsFilename = "PartConfigutationWindowSettings.xml";
        /// <summary>
        /// Localization key for the label of the hide-unused-tabs checkbox added in single-layer
        /// modification mode.
        /// </summary>
        private const string HideUnusedTabsLabelKey = "labelHideUnusedTabs";

        #region Form Presentation methods

        /// <summary>
        /// Browse mode passes a null repository, which InitializeConfigurationWindow replaces with
        /// the shared repository for T. Returns null without showing anything if the window is
        /// already open, otherwise the dialog result.
        /// </summary>
        public static bool? ShowForm<T>(UIApplication uiApp) where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            var shower = InitializeConfigurationWindow<T>(uiApp, null, false);

            if (shower == null)
            {
                return null;
            }

            // Add "Host Link" settings at the top
            AddHostLinkControls(uiApp.ActiveUIDocument.Document, shower);

            // ShowDialog blocks until the window closes, so if OK was clicked, the host-link
            // persist in its Click handler has already run when this returns.
            return shower.Form.ShowDialog();
        }

        /// <summary>
        /// Adds the expandable host-link panel and keeps the frame host type link data in step with
        /// the configuration list. The two flags are computed once and captured by every handler,
        /// so each handler acts only for sheathing or paneling; for any other T the duplicate,
        /// rename and delete handlers change nothing.
        /// </summary>
        private static void AddHostLinkControls<T>(Document document, TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>> shower) where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            bool isSheathingConfig = typeof(T) == typeof(SheathingConfigurationVM);
            bool isPanelingConfig = typeof(T) == typeof(PartConfigurationVM );

            var hostLinkButton = new HostLinkButton();
            // One link-info object for the active document is edited by all handlers below; it is
            // written only by Persist in the OK handler.
            var frameHostTypesConfig = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
            var hostLinkSettings = new HostLinkSettings(frameHostTypesConfig);

            // The settings panel's visibility follows the button's IsExpanded through the
            // converter, so expanding or collapsing the button shows or hides the panel.
            var visibilityBinding = new System.Windows.Data.Binding("IsExpanded")
            {
                Source = hostLinkButton,
                Converter = new BoolToVisibleOrHidden(),
            };
            hostLinkSettings.SetBinding(UserControl.VisibilityProperty, visibilityBinding);

            shower.Form.gridForCustomControlsAfterMenu.Children.Add(hostLinkButton);
            // The existing column definitions are replaced by one default column so the settings
            // panel fills the second row.
            shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Clear();
            shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition());
            shower.Form.SecondRowGridPlaceholder.Children.Add(hostLinkSettings);

            // Just save configuration on OK click
            shower.Form.buttonOk.Click += (sender, args) =>
            {
                frameHostTypesConfig.Persist();
            };

            // Browse mode always creates a PartOrSheathingConfigurationVmConfigManager in
            // InitializeConfigurationWindow, which is the type this cast expects.
            var configManager = shower.ConfigManager as PartOrSheathingConfigurationVmConfigManager<T>;

            configManager.ConfigurationDuplicated += (sender, args) =>
            {
                // Looks up the duplicated configuration by GUID in the repository's base info; if
                // it is not found, no link entry is added.
                var config = PartOrSheathingConfigurationVmRepository<T>.GetRepository().GetConfigBaseInfo(false).Find(x => x.GUID == args.ConfigurationId);

                if (config == null)
                {
                    return;
                }
                // The new link entry takes the copy's name (passed twice) and GUID, with a fixed
                // type and a zero value.
                var newConfig = new Ac.Revit.Framing4D.UI.ViewModels.FrameConfigurationBase(
                    config.ConfigurationName,
                    config.GUID,
                    MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE,
                    0,
                    config.ConfigurationName);

                if (isSheathingConfig)
                {
                    frameHostTypesConfig.AddNewSheathingConfig(newConfig);
                }
                else if (isPanelingConfig)
                {
                    frameHostTypesConfig.AddNewPanelingConfig(newConfig);
                }
            };

            // Renames and deletes are forwarded by configuration id to the matching sheathing or
            // paneling link list.
            configManager.ConfigurationRenamed += (sender, args) =>
            {
                if (isSheathingConfig)
                {
                    frameHostTypesConfig.RenameSheathingConfig(args.ConfigurationId, args.ConfigurationName);
                }
                else if (isPanelingConfig)
                {
                    frameHostTypesConfig.RenamePanelingConfig(args.ConfigurationId, args.ConfigurationName);
                }
            };

            configManager.ConfigurationDeleted += (sender, args) =>
            {
                if (isSheathingConfig)
                {
                    frameHostTypesConfig.DeleteSheathingConfig(args.ConfigurationId);
                }
                else if (isPanelingConfig)
                {
                    frameHostTypesConfig.DeletePanelingConfig(args.ConfigurationId);
                }
            };

            // Picking a layer in the host-link panel selects the same-named configuration in the
            // combo box, but only for selections made from the sheathing/paneling column or a row.
            hostLinkSettings.FamilyTypeLayersSettings.LayerSelected += (sender, args) =>
            {
                if (args.SelectionSource != LayerSelectionSource.SheathingPaneling && args.SelectionSource != LayerSelectionSource.Row)
                {
                    return;
                }

                // Sheathing windows react only to sheathing layer types.
                if (isSheathingConfig && !args.LayerType.IsSheathing())
                {
                    return;
                }

                // Paneling windows accept only these eight layer types; any other type leaves the
                // selection unchanged.
                if (isPanelingConfig &&
                    args.LayerType != FrameLayerType.Frame &&
                    args.LayerType != FrameLayerType.Nailer &&
                    args.LayerType != FrameLayerType.Siding &&
                    args.LayerType != FrameLayerType.WoodLog &&
                    args.LayerType != FrameLayerType.Batting &&
                    args.LayerType != FrameLayerType.SecondaryFrame &&
                    args.LayerType != FrameLayerType.VerticalSiding &&
                    args.LayerType != FrameLayerType.Paneling
                )
                {
                    return;
                }

                // Matching is by name, not GUID: with duplicate names the first combo box item
                // wins, and no match keeps the current selection.
                var sheathingConfig = configManager.cbConfigs.Items.OfType<T>().FirstOrDefault(x => x.ConfigurationName == args.SheathingPanelingConfigName);
                if (sheathingConfig == null)
                {
                    return;
                }

                configManager.cbConfigs.SelectedItem = sheathingConfig;
            };
        }

        /// <summary>
        /// Single-layer modification mode uses the caller's repository as is. It rebuilds the
        /// current configuration's Visibility from the layer metadata, so the checkbox can hide
        /// tabs that do not apply. Returns null if the window is already open.
        /// </summary>
        public static bool? ShowFormForModification<T>(UIApplication uiApp, GenericRepository<T> repository, PartLayerMetadata partLayerMetadata) where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            var shower = InitializeConfigurationWindow(uiApp, repository, true);

            if (shower == null)
            {
                return null;
            }

            // Stays null if the current configuration is neither sheathing nor part. Both branches
            // give the same string, since nameof yields "HideUnusedTabs" for either type.
            string pathBinding = null;

            if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is SheathingConfigurationVM config)
            {
                pathBinding = nameof(SheathingConfigurationVM.HideUnusedTabs);
                config.Visibility = new SheathingConfigurationVM.VisibilitySettings(partLayerMetadata);
            }
            else
            {
                if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is PartConfigurationVM partConfig)
                {
                    pathBinding = nameof(PartConfigurationVM.HideUnusedTabs);
                    partConfig.Visibility = new PartConfigurationVM.VisibilitySettings(partLayerMetadata);
                }
            }

            var currentConfig = shower.ConfigManager.GetCurentConfigVM();
            var hideUnusedTabsCheckbox = new CheckBox { Content = Localization.GetString(HideUnusedTabsLabelKey) };

            // Checking or unchecking refreshes the form and moves to the first tab that still has
            // a visible node, since the active tab may just have been hidden.
            hideUnusedTabsCheckbox.Checked += (sender, args) =>
            {
                shower.Form.Refresh();
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };

            hideUnusedTabsCheckbox.Unchecked += (sender, args) =>
            {
                shower.Form.Refresh();
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };

            // Binds IsChecked to HideUnusedTabs on the current effective configuration, so the
            // checkbox shows and sets that view model's own value.
            var hideUnusedTabsBinding = new System.Windows.Data.Binding(pathBinding)
            {
                Source = currentConfig.EffectiveConfigurationVm,
            };

            hideUnusedTabsCheckbox.SetBinding(CheckBox.IsCheckedProperty, hideUnusedTabsBinding);
            shower.Form.gridForCustomControlsAfterMenu.Children.Add(hideUnusedTabsCheckbox);

            (shower.ConfigManager as SinglePartOrSheathingConfigurationVmConfigManager<T>).ConfigurationChanged += (sender, args) =>
            {
                // When another configuration is chosen, its Visibility is rebuilt from the same
                // metadata and the checkbox is rebound to it; without the rebinding the checkbox
                // would keep driving the previous view model.
                if (args.ConfigVm is SheathingConfigurationVM sheatingConfig)
                {
                    sheatingConfig.Visibility = new SheathingConfigurationVM.VisibilitySettings(partLayerMetadata);

                    var configBinding = new System.Windows.Data.Binding(pathBinding)
                    {
                        Source = sheatingConfig
                    };

                    hideUnusedTabsCheckbox.SetBinding(CheckBox.IsCheckedProperty, configBinding);

                }
                else if (args.ConfigVm is PartConfigurationVM partConfig)
                {
                    partConfig.Visibility = new PartConfigurationVM.VisibilitySettings(partLayerMetadata);

                    var configBinding = new System.Windows.Data.Binding(pathBinding)
                    {
                        Source = partConfig
                    };

                    hideUnusedTabsCheckbox.SetBinding(CheckBox.IsCheckedProperty, configBinding);
                }
            };

            return shower.Form.ShowDialog();
        }

        /// <summary>
        /// Returns false, not null, when the metadata is not opening metadata, so no window is
        /// opened; null when the window is already open.
        /// </summary>
        public static bool? ShowFormForOpeningsModification<T>(UIApplication uiApp, GenericRepository<T> repository, PartLayerMetadata partLayerMetadata) where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // Any other metadata type returns false before InitializeConfigurationWindow runs, so
            // no window is created.
            var modifyOpeningPartLayerMetadata = partLayerMetadata as ModifyOpeningPartLayerMetadata;

            if (modifyOpeningPartLayerMetadata == null)
            {
                return false;
            }

            var shower = InitializeConfigurationWindow(uiApp, repository, true);

            if (shower == null)
            {
                return null;
            }

            // The initial configuration is updated from the opening metadata here; the handler
            // below does the same for each configuration selected later and then re-picks the
            // active tab.
            if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is SheathingConfigurationVM config)
            {
                config.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
            }
            else if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is PartConfigurationVM partConfig)
            {
                partConfig.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
            }

            // Modification mode always creates the single-configuration manager, which is the type
            // this cast expects.
            var test = shower.ConfigManager as SinglePartOrSheathingConfigurationVmConfigManager<T>;
            test.ConfigurationChanged += (sender, args) =>
            {
                if (args.ConfigVm is SheathingConfigurationVM sheatingConfig)
                {
                    sheatingConfig.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
                }
                else if (args.ConfigVm is PartConfigurationVM partConfig)
                {
                    partConfig.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
                }
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };

            // Hide Save As button.
            shower.Form.btSaveA.Visibility = System.Windows.Visibility.Collapsed;
            // Hide MoreOptions
            shower.Form.MoreOptionsMenu.Visibility = System.Windows.Visibility.Collapsed;
            // Picks the first tab with a visible node for the initial configuration; later
            // selections are handled in ConfigurationChanged.
            shower.Form.SetActiveTabWithFirstVisibleNode();

            return shower.Form.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Shared setup for all three modes. A second open with the same identifier returns null so
        /// callers do not show another window. Modification mode pairs the caller's repository with
        /// the single-configuration manager. Browse mode swaps in the shared repository for T and
        /// uses the multi-configuration manager. The form is then bound to the manager's current
        /// configuration, sized, titled, and linked to window settings and tracking.
        /// </summary>
        private static TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>> InitializeConfigurationWindow<T>(UIApplication uiApp, GenericRepository<T> repository, bool isModification) where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            string guid = null;
            string titleMessageKey = null;
            string windowSettingsFileName = null;

            if (typeof(T) == typeof(SheathingConfigurationVM))
            {
                guid = SheathingConfigWindowGuid;
                titleMessageKey = SheathingConfigWindowTitleMessageKey;
                windowSettingsFileName = SheathingConfigWindowSettingsFilename;
            }
            else if (typeof(T) == typeof(PartConfigurationVM))
            {
                guid = PartConfigWindowGuid;
                titleMessageKey = PartConfigWindowTitleMessageKey;
                windowSettingsFileName = PartConfigWindowSettingsFilename;
            }

            var shower = new TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>>(guid, !isModification);
            if (shower.WasAlreadyOpened)
            {
                return null;
            }

            //Add view manager
            if (isModification)
            {
                shower.ConfigManager = new SinglePartOrSheathingConfigurationVmConfigManager<T>(shower.Form, uiApp.ActiveUIDocument.Document, repository, String.Empty);
            }
            else
            {
                repository = PartOrSheathingConfigurationVmRepository<T>.GetRepository();
                shower.ConfigManager = new PartOrSheathingConfigurationVmConfigManager<T>(shower.Form, uiApp.ActiveUIDocument.Document, repository, String.Empty);

            }

            TreeConfigWindowHelper.SetTemplateDictionaries(shower.Form);

            var currentConfig = shower.ConfigManager.GetCurentConfigVM();
            shower.Form.BindCurrentConfig(currentConfig);

            // This default size is set before the window settings are bound to the file below.
            shower.Form.Width = 1310;
            shower.Form.Height = 700;
            shower.Form.HelpUrl = ConfigAppDomain.GetHelpUrl(String.Empty);
            // The title joins the component display name and the localized title for T with ". ",
            // e.g. "<component>. <title>".
            shower.Form.Title = ConfigAppDomain.GetComponentDisplayName() + ". " + Localization.GetString(titleMessageKey);
            shower.Form.DocHolder = new DocumentContainer(uiApp, false, true);

            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(shower.Form, windowSettingsFileName, true, true);
            Ga4TrackerHelper.AttachGATrakcingToWindow(shower.Form, false);

            return shower;
        }
    }
}
