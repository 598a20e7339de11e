namespace TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Reacts to text typed into a tree list view.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
