using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MelmeVik.Wpf.Extensions.Base;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    /// <summary>
    /// A configuration that a host type's layer can be linked to.
    /// </summary>
    public class FrameConfigurationBase : NotifyPropertyChangedBase
    {
        private string _name;
        private string _displayText;

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int order, string displayText)
        {
            _name = name;
            Guid = guid;
            _displayText = displayText;
        }

        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public string Guid { get; }

        public string DisplayText
        {
            get { return _displayText; }
            set { SetProperty(ref _displayText, value); }
        }
    }
}
