// Stand-in for the Revit host API (Autodesk.Revit.DB.HostObjAttributes, WallType,
// CompoundStructure): host types whose layered structure is a plain list of layers.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum MaterialFunctionAssignment
    {
        None,
        Structure,
        Substrate,
        Insulation,
        Finish1,
        Finish2,
        Membrane,
        StructuralDeck
    }

    public class CompoundStructureLayer
    {
        /// <summary>
        /// The material id is dropped here and cannot be read back, whereas Revit's layer keeps it
        /// as MaterialId.
        /// </summary>
        public CompoundStructureLayer(double width, MaterialFunctionAssignment function, ElementId materialId)
        {
            Width = width;
            Function = function;
        }

        public double Width { get; }
        public MaterialFunctionAssignment Function { get; }
    }

    public class CompoundStructure
    {
        private readonly List<CompoundStructureLayer> _layers;

        private CompoundStructure(IEnumerable<CompoundStructureLayer> layers)
        {
            _layers = layers.ToList();
        }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) => new CompoundStructure(layers);

        /// <summary>The layers from the exterior side in.</summary>
        public IList<CompoundStructureLayer> GetLayers() => _layers.ToList();
    }

    public class HostObjAttributes : ElementType
    {
        private CompoundStructure _structure;

        public CompoundStructure GetCompoundStructure() => _structure;

        public void SetCompoundStructure(CompoundStructure structure) => _structure = structure;
    }

    public class WallType : HostObjAttributes
    {
    }
}
