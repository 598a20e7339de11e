using Autodesk.Revit.DB;

namespace MelmeVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Creates dimensions of one type.
    /// </summary>
    public class Dimensioner
    {
        /// <summary>
        /// The type new dimensions get.
        /// </summary>
        public DimensionType DimensionType { get; set; }

        /// <summary>
        /// Creates, in an open transaction, the dimension between two points of the element.
        /// </summary>
        public Dimension CreateDimension(View view, Element element, XYZ start, XYZ end)
        {
            var references = new ReferenceArray();
            references.Append(new Reference(element, start));
            references.Append(new Reference(element, end));
            return element.Document.Create.NewDimension(view, Line.CreateBound(start, end), references, DimensionType);
        }
    }
}
