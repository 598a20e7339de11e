/*
 * Classifies a rebar plane's position as seen from the view perspective.
 */
namespace MelmeVik.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars
{
    public enum RebarPlanePossitionFromViewPerspective
    {
        Horizontal = 0,

        Vertical = 1,

        FrontBack = 2,

        Diagonal = 3
    }
}
