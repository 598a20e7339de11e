using MelmeVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using MelmeVik.Wpf.Extensions.Base;

namespace MelmeVik.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab with an outer (side) and an inner preview image.
    /// </summary>
    public class TreeViewTabProviderBase : NotifyPropertyChangedBase, ITreeViewTabProvider
    {
        private string _tag;
        private string _displayName;
        private string _tabOutterImage;
        private string _tabInnerImage;

        public string TAG
        {
            get { return _tag; }
            set { SetProperty(ref _tag, value); }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { SetProperty(ref _displayName, value); }
        }

        public string TabOutterImage
        {
            get { return _tabOutterImage; }
            set { SetProperty(ref _tabOutterImage, value); }
        }

        public string TabInnerImage
        {
            get { return _tabInnerImage; }
            set { SetProperty(ref _tabInnerImage, value); }
        }
    }
}
