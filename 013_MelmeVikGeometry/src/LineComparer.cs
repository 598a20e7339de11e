using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace MelmeVik.Geometry
{
    /// <summary>
    /// Compare different Lines
    /// </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        /// <summary>
        /// Check if equals
        /// </summary>
        /// <param name="x">First line</param>
        /// <param name="y">Second line</param>
        /// <returns></returns>
        public bool Equals(Line x, Line y)
        {
            return x.AreLinesEqual( y);
        }

        /// <summary>
        /// get hash code
        /// </summary>
        /// <param name="obj">Line</param>
        /// <returns></returns>
        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash is built from the end points' text form, so lines with the same end points
                // in the same order hash alike; reversed lines give a different string.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // If reading the end points throws, this falls back to the object's own hash.
            return obj.GetHashCode();
        }
    }
}
