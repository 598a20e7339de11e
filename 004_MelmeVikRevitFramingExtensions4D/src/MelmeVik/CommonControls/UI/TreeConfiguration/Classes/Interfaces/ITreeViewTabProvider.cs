namespace MelmeVik.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// One tab of a tree node.
    /// </summary>
    public interface ITreeViewTabProvider
    {
    }
}
