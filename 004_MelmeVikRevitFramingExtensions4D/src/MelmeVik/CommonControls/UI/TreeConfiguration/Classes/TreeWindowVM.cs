using MelmeVik.Wpf.Extensions.Base;
using MelmeVik.Wpf.Extensions.ObservableCollections;

namespace MelmeVik.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of a settings tree window: the tree's nodes.
    /// </summary>
    public class TreeWindowVM : NotifyPropertyChangedBase
    {
        public TreeWindowVM(object settings)
        {
        }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
