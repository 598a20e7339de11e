using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;

namespace MelmeVik.CommonControls.UI.TreeConfiguration.Configuration
{
    /// <summary>
    /// Chooses the configuration that a tree window edits.
    /// </summary>
    public abstract class TreeWindowConfigManager<TVM> where TVM : TreeWindowVM
    {
        /// <summary>
        /// The tree view model of the configuration being edited.
        /// </summary>
        public abstract TVM GetCurentConfigVM();
    }
}
