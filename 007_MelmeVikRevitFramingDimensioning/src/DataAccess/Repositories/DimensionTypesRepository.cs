using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace MelmeVik.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// The dimension types of a document.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// The document's dimension type with that id, or null.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }

        /// <summary>
        /// All dimension types of the document.
        /// </summary>
        public IList<DimensionType> GetDimensionTypes()
        {
            return new FilteredElementCollector(_doc).OfClass(typeof(DimensionType)).Cast<DimensionType>().ToList();
        }
    }
}
