using MelmeVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using MelmeVik.Wpf.Extensions.Base;
using MelmeVik.Wpf.Extensions.ObservableCollections;

namespace MelmeVik.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of the settings tree with its tabs.
    /// </summary>
    public class TreeViewNodeProvider : NotifyPropertyChangedBase
    {
        private bool _isVisible = true;

        public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            Name = name;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string Name { get; set; }

        public string TAG { get; set; }

        public string ImageResourceName { get; set; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { SetProperty(ref _isVisible, value); }
        }
    }
}
