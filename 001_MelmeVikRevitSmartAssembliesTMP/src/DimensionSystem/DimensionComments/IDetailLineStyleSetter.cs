/*
 * Declares one operation that applies a named line style to a detail curve.
 */
namespace MelmeVik.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    using Autodesk.Revit.DB;

    public interface IDetailLineStyleSetter
    {
        void SetDetailLineStyleIfNeeded(
            DetailCurve line,
            string lineStyleName);
    }
}
