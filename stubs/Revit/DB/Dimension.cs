// Stand-in for the Revit host API (Autodesk.Revit.DB.Dimension, DimensionType, Reference,
// ReferenceArray, Autodesk.Revit.DB.Creation.Document.NewDimension): a dimension measures the
// distance between its references along its line.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class DimensionType : ElementType
    {
    }

    public class Reference
    {
        /// <summary>Stand-in: a reference to a point of an element's geometry.</summary>
        public Reference(Element element, XYZ globalPoint)
        {
            ElementId = element.Id;
            GlobalPoint = globalPoint;
        }

        public ElementId ElementId { get; }

        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : IEnumerable<Reference>
    {
        private readonly List<Reference> _items = new List<Reference>();

        public int Size => _items.Count;

        public Reference get_Item(int index) => _items[index];

        public void Append(Reference reference) => _items.Add(reference);

        public IEnumerator<Reference> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Dimension : Element
    {
        public View View { get; internal set; }

        public Curve Curve { get; internal set; }

        public DimensionType DimensionType { get; set; }

        public ReferenceArray References { get; internal set; }

        /// <summary>The distance from the first to the last reference, measured along the line.</summary>
        public double? Value
        {
            get
            {
                if (References.Size < 2 || !(Curve is Line line)) return null;
                var span = References.get_Item(References.Size - 1).GlobalPoint - References.get_Item(0).GlobalPoint;
                return Math.Abs(span.DotProduct(line.Direction));
            }
        }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            _document.CheckModifiable();
            return _document.AddElement(new Dimension { View = view, Curve = line, References = references, DimensionType = dimensionType });
        }
    }
}
