/*
 * Lists rebar directions: horizontal, vertical, diagonal, or pointing from the viewer.
 */
namespace MelmeVik.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars
{
    public enum DirectionOfRebars
    {
        Horizontal = 0,

        Vertical = 1,

        Diagonal = 2,

        FromViewer = 3
    }
}
