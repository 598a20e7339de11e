using System.Windows.Input;
using System.Xml.Serialization;
using MelmeVik.Wpf.Extensions.Base;
using MelmeVik.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MelmeVik.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that the user can add again or remove; its owner decides through weak delegates.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        /// <summary>
        /// Add and remove call the actions with this tab, when the functions allow.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
        {
            AddTabCommand = new RelayCommand(param => addTabAction.Execute(this), param => canAddTab.Execute());
            RemoveTabCommand = new RelayCommand(param => removeTabAction.Execute(this), param => canRemoveTab.Execute());
        }

        [XmlIgnore]
        public ICommand AddTabCommand { get; }

        [XmlIgnore]
        public ICommand RemoveTabCommand { get; }
    }
}
