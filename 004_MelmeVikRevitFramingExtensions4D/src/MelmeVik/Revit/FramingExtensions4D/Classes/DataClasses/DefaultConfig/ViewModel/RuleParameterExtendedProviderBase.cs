/*
 * Base tab of a framing tree node: tag, group and stud kind are plain auto-properties, and only
 * DisplayName goes through SetProperty of the notifying base.
 */
using MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Common;
using MelmeVik.Revit.FramingExtensions4D.Forms.RP;
using MelmeVik.Wpf.Extensions.Base;

namespace MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Base of the tabs under a framing tree node.
    /// </summary>
    public class RuleParameterExtendedProviderBase : NotifyPropertyChangedBase, IRuleParameterExtendedProvider
    {
        private string _displayName;

        public string TAG { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// INVALID until set, as that is the enum's zero value.
        /// </summary>
        public StudType StudsType { get; set; }

        public string DisplayName
        {
            get { return _displayName; }
            set { SetProperty(ref _displayName, value); }
        }
    }
}
