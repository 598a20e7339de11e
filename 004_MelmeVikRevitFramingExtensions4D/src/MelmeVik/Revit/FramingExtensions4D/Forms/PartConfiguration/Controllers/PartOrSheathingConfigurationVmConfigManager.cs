/*
 * Drives the configuration box in a tree window's menu row for one repository of part or sheathing
 * configurations. Choosing an item wraps it in a new tree window view model and binds that to the
 * form. Save As, Rename and Delete work on that view model's effective configuration, refresh the
 * box and raise an event naming the configuration. OK calls the repository's Save, and any close
 * without a true dialog result reloads it. The single-repository subclass adds a
 * ConfigurationChanged event raised on every bind.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using MelmeVik.CommonControls.UI.TreeConfiguration;
using MelmeVik.CommonControls.UI.TreeConfiguration.Configuration;
using MelmeVik.Repository.Configuration.Interfaces;
using MelmeVik.Repository.Repositories.Implementations;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    /// <summary>
    /// What happened to a configuration, for the handlers of the managers' events.
    /// </summary>
    public class ConfigurationEventArgs : EventArgs
    {
        public ConfigurationEventArgs(IXmlConfiguration configuration)
        {
            // Id and name are copied now, so a later rename of the configuration does not change
            // them; ConfigVm holds the object itself.
            ConfigurationId = configuration.GUID;
            ConfigurationName = configuration.ConfigurationName;
            ConfigVm = configuration;
        }

        public string ConfigurationId { get; }

        public string ConfigurationName { get; }

        public object ConfigVm { get; }
    }

    /// <summary>
    /// The configurations of a repository in the window's menu row: choosing one binds it to the
    /// window; Save As, Rename and Delete change the repository, which OK saves and any other
    /// close reloads.
    /// </summary>
    public class PartOrSheathingConfigurationVmConfigManager<T> : TreeWindowConfigManager<PartOrSheathingConfigurationTreeWindowVM<T>>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private readonly TMainWindow2 _form;
        private readonly GenericRepository<T> _repository;
        private PartOrSheathingConfigurationTreeWindowVM<T> _currentConfigVm;

        /// <summary>
        /// Starts with the configuration of that id, else the first one.
        /// </summary>
        public PartOrSheathingConfigurationVmConfigManager(TMainWindow2 form, Document document, GenericRepository<T> repository, string selectedConfigurationId)
        {
            _form = form;
            _repository = repository;
            cbConfigs.ItemsSource = repository.Configurations;
            // Attached before the first selection is set, so that assignment runs the first Bind
            // during construction, including any subclass override of Bind.
            cbConfigs.SelectionChanged += (sender, args) =>
            {
                if (cbConfigs.SelectedItem is T configuration)
                {
                    Bind(configuration);
                }
            };
            // When Get returns null the first configuration is used; a repository with no
            // configurations makes First throw.
            cbConfigs.SelectedItem = repository.Get(selectedConfigurationId) ?? repository.Configurations.First();
            form.menuConfigurationPlaceholder.Children.Add(cbConfigs);
            form.btSaveA.Click += (sender, args) => SaveAs();
            form.menuRename.Click += (sender, args) => Rename();
            form.menuDelete.Click += (sender, args) => Delete();
            form.buttonOk.Click += (sender, args) => _repository.Save();
            // Closed other than by OK, the repository goes back to what its file holds.
            form.Closed += (sender, args) =>
            {
                if (form.DialogResult != true)
                {
                    _repository.GetConfigBaseInfo(true);
                }
            };
        }

        /// <summary>
        /// A property initializer, so the box exists before the constructor body fills and wires
        /// it; items show their ConfigurationName.
        /// </summary>
        public ComboBox cbConfigs { get; } = new ComboBox { DisplayMemberPath = nameof(IXmlConfiguration.ConfigurationName), MinWidth = 220 };

        public event EventHandler<ConfigurationEventArgs> ConfigurationDuplicated;

        public event EventHandler<ConfigurationEventArgs> ConfigurationRenamed;

        public event EventHandler<ConfigurationEventArgs> ConfigurationDeleted;

        public override PartOrSheathingConfigurationTreeWindowVM<T> GetCurentConfigVM()
        {
            return _currentConfigVm;
        }

        protected virtual void Bind(T configuration)
        {
            // A new view model on each bind; GetCurentConfigVM returns the latest one.
            _currentConfigVm = new PartOrSheathingConfigurationTreeWindowVM<T>(configuration);
            _form.BindCurrentConfig(_currentConfigVm);
        }

        private void SaveAs()
        {
            var name = AskNewName();
            if (name != null)
            {
                // Copies the effective configuration; selecting the copy then binds it through the
                // SelectionChanged handler before ConfigurationDuplicated is raised.
                var copy = _repository.AddCopy(_currentConfigVm.EffectiveConfigurationVm, name);
                cbConfigs.Items.Refresh();
                cbConfigs.SelectedItem = copy;
                ConfigurationDuplicated?.Invoke(this, new ConfigurationEventArgs(copy));
            }
        }

        private void Rename()
        {
            var name = AskNewName();
            if (name != null)
            {
                var configuration = _currentConfigVm.EffectiveConfigurationVm;
                // Renamed in place; the selected item stays the same, so no new bind happens and
                // only the box text is refreshed.
                configuration.ConfigurationName = name;
                cbConfigs.Items.Refresh();
                ConfigurationRenamed?.Invoke(this, new ConfigurationEventArgs(configuration));
            }
        }

        private void Delete()
        {
            var configuration = _currentConfigVm.EffectiveConfigurationVm;
            // A false result leaves the box and selection alone and raises no event.
            if (_repository.Delete(configuration.GUID))
            {
                cbConfigs.Items.Refresh();
                // Falls back to the first remaining configuration, which binds it; with none left,
                // First throws.
                cbConfigs.SelectedItem = _repository.Configurations.First();
                ConfigurationDeleted?.Invoke(this, new ConfigurationEventArgs(configuration));
            }
        }

        /// <summary>
        /// A new name, other than the names in use, or null when the user cancels.
        /// </summary>
        private string AskNewName()
        {
            var viewModel = new GetValueViewModel(_currentConfigVm.EffectiveConfigurationVm.ConfigurationName);
            viewModel.SetReservedValues(_repository.Configurations.Select(c => c.ConfigurationName).ToArray());
            // ShowDialog returns a nullable bool, so a false or a null result both give null.
            return new GetValueView(viewModel) { Owner = _form }.ShowDialog() == true ? viewModel.Value : null;
        }
    }

    /// <summary>
    /// The manager of a caller's repository, which tells when another configuration is chosen.
    /// </summary>
    public class SinglePartOrSheathingConfigurationVmConfigManager<T> : PartOrSheathingConfigurationVmConfigManager<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        public SinglePartOrSheathingConfigurationVmConfigManager(TMainWindow2 form, Document document, GenericRepository<T> repository, string selectedConfigurationId)
            : base(form, document, repository, selectedConfigurationId)
        {
        }

        public event EventHandler<ConfigurationEventArgs> ConfigurationChanged;

        protected override void Bind(T configuration)
        {
            base.Bind(configuration);
            // Raised after the base bind, so handlers see the new view model through
            // GetCurentConfigVM; the bind made in the base constructor raises it before any
            // handler can subscribe.
            ConfigurationChanged?.Invoke(this, new ConfigurationEventArgs(configuration));
        }
    }
}
