using System.Collections.Generic;
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Choosing one of the given configurations.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : DialogViewModelBase
    {
        private string _selectedConfigurationName;

        public ConfigurationSelectionMainViewModel(IList<string> configurationNames)
        {
            ConfigurationNames = configurationNames;
        }

        public IList<string> ConfigurationNames { get; }

        public string SelectedConfigurationName
        {
            get { return _selectedConfigurationName; }
            set { SetProperty(ref _selectedConfigurationName, value); }
        }
    }
}
