// Stand-in for the Revit host API (Autodesk.Revit.DB.Curve, Line): bound curves with two end points.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end)
        {
            _ends = new[] { start, end };
        }

        /// <summary>0 is the start, 1 the end; any other index throws.</summary>
        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1) throw new ArgumentOutOfRangeException(nameof(index));
            return _ends[index];
        }

        public virtual double Length => _ends[0].DistanceTo(_ends[1]);
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public static Line CreateBound(XYZ start, XYZ end)
        {
            if (start.IsAlmostEqualTo(end)) throw new ArgumentException("The end points are too close.");
            return new Line(start, end);
        }

        public XYZ Direction
        {
            get
            {
                var d = GetEndPoint(1) - GetEndPoint(0);
                return d * (1 / Length);
            }
        }
    }
}
