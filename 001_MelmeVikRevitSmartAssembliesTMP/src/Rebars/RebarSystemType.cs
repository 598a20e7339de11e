/*
 * Distinguishes a standalone rebar from rebar in path or area systems.
 */
namespace MelmeVik.Revit.SmartAssemblies.TMP.Rebars
{
    using Autodesk.Revit.DB;

    public enum RebarSystemType
    {
        Rebar = 0,

        RebarInSystemPath = 1,

        RebarInSystemArea = 2,
    }
}
