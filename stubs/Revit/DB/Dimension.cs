// Stand-in for the Revit host API (Autodesk.Revit.DB.Dimension, DimensionType, Reference,
// ReferenceArray, Autodesk.Revit.DB.Creation.Document.NewDimension): a dimension's value is the
// length of the line it is made along.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class DimensionType : ElementType
    {
    }

    public class Reference
    {
        public Reference(Element element)
        {
            ElementId = element.Id;
        }

        public ElementId ElementId { get; }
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

        public double? Value { get; internal set; }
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
            return _document.AddElement(new Dimension { View = view, Curve = line, References = references, DimensionType = dimensionType, Value = line.Length });
        }
    }
}
