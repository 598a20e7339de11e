using Autodesk.Revit.DB;

namespace MelmeVik.Geometry
{
    /// <summary>
    /// Helpers for comparing lines.
    /// </summary>
    public static class LineUtils
    {
        /// <summary>
        /// True when both lines have the same start and the same end, within the geometry tolerance;
        /// a reversed line is not equal.
        /// </summary>
        public static bool AreLinesEqual(this Line line, Line other)
        {
            return CurveUtils.GetEndPoint(line, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(other, 0))
                && CurveUtils.GetEndPoint(line, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(other, 1));
        }
    }
}
