namespace MelmeVik.Revit.SmartAssemblies.TMP
{
    /// <summary>
    /// The pair of opposite directions a view is drawn in.
    /// </summary>
    public enum ViewTypeAbstarct
    {
        INVALID,
        FrontBack,
        LeftRight,
        TopBottom
    }
}
