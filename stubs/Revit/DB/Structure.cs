// Stand-in for the Revit host API (Autodesk.Revit.DB.Structure): structural material kinds.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Steel,
        Concrete,
        Wood,
        Other
    }
}
