/*
 * Checks LineComparer as an equality comparer for Revit lines. Two lines with the same start and
 * end are equal and hash alike, while the same segment with its ends swapped is not equal, so
 * direction counts.
 */
using Autodesk.Revit.DB;
using MelmeVik.Geometry;
using Xunit;

namespace Program.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LineComparer_MatchesEqualLinesOnly_AndHashesThemAlike()
        {
            var comparer = new LineComparer();
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0));
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0));
            var reversed = Line.CreateBound(new XYZ(3, 4, 0), new XYZ(0, 0, 0));

            Assert.True(comparer.Equals(line, same));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
            Assert.False(comparer.Equals(line, reversed));
        }
    }
}
