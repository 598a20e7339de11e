/*
 * Pairs a Revit dimension with an independent tag, so the two can be passed or returned together
 * as one value.
 */
using Autodesk.Revit.DB;


namespace MelmeVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }

        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments as given, without null checks, and either property can be replaced
        /// later.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
