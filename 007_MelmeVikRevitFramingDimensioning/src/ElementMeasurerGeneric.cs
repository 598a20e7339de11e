using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MelmeVik.Common.ValueProviders;
using MelmeVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace MelmeVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions the extent of an element in a view.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;

        /// <summary>
        /// Measures in the view that MeasureElement is given, else in the document's active view.
        /// </summary>
        public ElementMeasurerGeneric(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }

        /// <summary>
        /// The callers hand MeasureElement the provider's view themselves.
        /// </summary>
        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider) : this(uiDoc)
        {
        }

        public Dimensioner Dimensioner { get; } = new Dimensioner();

        /// <summary>
        /// Creates, in a transaction on the view's document, the dimension of the element's extent
        /// along the view's right direction, from the corners of its bounding box, and returns the
        /// created dimensions: none when the element has no extent in the view.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var result = new List<Dimension>();
            view = view ?? _uiDoc.ActiveView;
            var box = element.get_BoundingBox(view);
            if (box == null)
            {
                return result;
            }

            // The extent along the direction runs from the smallest projection of the box's
            // corners on it to the largest.
            var direction = view.RightDirection;
            var corners = new[] { box.Min.X, box.Max.X }.SelectMany(x => new[] { box.Min.Y, box.Max.Y }
                .SelectMany(y => new[] { box.Min.Z, box.Max.Z }.Select(z => new XYZ(x, y, z)))).ToList();
            var start = corners.OrderBy(corner => corner.DotProduct(direction)).First();
            var length = corners.Max(corner => corner.DotProduct(direction)) - start.DotProduct(direction);
            if (length < 1e-9)
            {
                return result;
            }

            using (var transaction = new Transaction(view.Document, "Measure element"))
            {
                transaction.Start();
                result.Add(Dimensioner.CreateDimension(view, element, start, start + direction * length));
                transaction.Commit();
            }
            return result;
        }
    }
}
