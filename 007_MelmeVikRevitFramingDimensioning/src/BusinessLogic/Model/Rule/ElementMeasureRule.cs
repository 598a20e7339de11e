using Autodesk.Revit.DB;

namespace MelmeVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// How an element is measured.
    /// </summary>
    public class ElementMeasureRule
    {
        /// <summary>
        /// The type the rule measures with.
        /// </summary>
        public DimensionType DimensionType { get; set; }
    }
}
