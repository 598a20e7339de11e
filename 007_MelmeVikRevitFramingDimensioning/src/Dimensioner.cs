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
        /// Creates, in a transaction open on the view's document, the dimension of the element
        /// along the line from start to end.
        /// </summary>
        public Dimension CreateDimension(View view, Element element, XYZ start, XYZ end)
        {
            var references = new ReferenceArray();
            references.Append(new Reference(element));
            references.Append(new Reference(element));
            return view.Document.Create.NewDimension(view, Line.CreateBound(start, end), references, DimensionType);
        }
    }
}
