namespace MelmeVik.CommonControls.UI.TreeConfiguration
{
    public static class TreeConfigWindowHelper
    {
        /// <summary>
        /// Gives the window the content templates of its tabs.
        /// </summary>
        public static void SetTemplateDictionaries(TMainWindow2 form)
        {
            form.Resources.MergedDictionaries.Add(new TreeConfigTemplates());
        }
    }
}
