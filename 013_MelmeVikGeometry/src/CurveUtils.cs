using Autodesk.Revit.DB;

namespace MelmeVik.Geometry
{
    /// <summary>
    /// Helpers for reading curves.
    /// </summary>
    public static class CurveUtils
    {
        /// <summary>
        /// End point of a curve: 0 is the start, 1 the end.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
