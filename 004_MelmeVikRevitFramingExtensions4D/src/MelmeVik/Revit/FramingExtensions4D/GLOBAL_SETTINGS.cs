namespace MelmeVik.Revit.FramingExtensions4D
{
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the framing tree, whatever the tool.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;
    }
}
