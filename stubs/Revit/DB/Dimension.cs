// Stand-in for the Revit host API (Autodesk.Revit.DB.Dimension, DimensionType, Reference,
// ReferenceArray, Autodesk.Revit.Creation.Document.NewDimension): a dimension's value is the
// length of the line it is made along.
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
        }
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _items = new List<Reference>();

        public void Append(Reference reference) => _items.Add(reference);
    }

    public class Dimension : Element
    {
        public View View { get; internal set; }

        public DimensionType DimensionType { get; set; }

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

        /// <summary>
        /// Unlike Revit, which measures between the given references, this stub ignores them and
        /// takes the line's length as the value.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            _document.CheckModifiable();
            return _document.AddElement(new Dimension { View = view, DimensionType = dimensionType, Value = line.Length });
        }
    }
}
