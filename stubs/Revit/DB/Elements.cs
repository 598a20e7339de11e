// Stand-in for the Revit host API (Autodesk.Revit.DB elements): plain elements held by a stand-in Document.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;

        public Document Document { get; internal set; }

        public virtual string Name { get; set; }

        /// <summary>The element's extent in model space; the stand-in ignores the view.</summary>
        public BoundingBoxXYZ BoundingBox { get; set; }

        public BoundingBoxXYZ get_BoundingBox(View view) => BoundingBox;

        /// <summary>The element's parameter of that name, or null when it has none.</summary>
        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var parameter) ? parameter : null;

        /// <summary>Stand-in only: gives the element a parameter of that name, as its family would.</summary>
        public Parameter AddParameter(string name)
        {
            var parameter = new Parameter(this);
            _parameters[name] = parameter;
            return parameter;
        }
    }

    public class ElementType : Element
    {
    }

    public class Family : Element
    {
    }

    public class FamilySymbol : ElementType
    {
        public Family Family { get; set; }
    }

    public class FamilyInstance : Element
    {
        public FamilySymbol Symbol { get; set; }
    }

    public class View : Element
    {
        /// <summary>The view's horizontal direction on screen.</summary>
        public XYZ RightDirection { get; set; } = XYZ.BasisX;
    }

    public class DetailCurve : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public enum TextAlignFlags
    {
        TEF_ALIGN_TOP = 0,
        TEF_ALIGN_LEFT = 0,
        TEF_ALIGN_BOTTOM = 1,
        TEF_ALIGN_CENTER = 2,
        TEF_ALIGN_RIGHT = 4,
        TEF_ALIGN_MIDDLE = 8
    }

    public class BoundingBoxXYZ
    {
        public XYZ Min { get; set; }
        public XYZ Max { get; set; }
    }
}
