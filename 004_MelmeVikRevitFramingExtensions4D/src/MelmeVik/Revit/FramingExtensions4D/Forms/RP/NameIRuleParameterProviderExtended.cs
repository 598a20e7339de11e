/*
 * A bindable framing tree node: Name, ImageResourceName and IsVisible go through SetProperty,
 * while TAG and the tab collection are plain auto-properties, so swapping the whole
 * RuleParamProvider raises no notice.
 */
using MelmeVik.Wpf.Extensions.Base;
using MelmeVik.Wpf.Extensions.ObservableCollections;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One node of the framing tree, with its tabs.
    /// </summary>
    public class NameIRuleParameterProviderExtended : NotifyPropertyChangedBase
    {
        private string _name;
        private string _imageResourceName;
        /// <summary>
        /// Nodes start visible.
        /// </summary>
        private bool _isVisible = true;

        public string TAG { get; set; }

        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public string ImageResourceName
        {
            get { return _imageResourceName; }
            set { SetProperty(ref _imageResourceName, value); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { SetProperty(ref _isVisible, value); }
        }

        /// <summary>
        /// Starts empty for each node, so nodes never share a tab list unless one is assigned.
        /// </summary>
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
