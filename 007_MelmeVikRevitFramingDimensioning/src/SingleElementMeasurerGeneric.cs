/*
 * Adapts one Revit element to the generic dimensioning code. Each Measure call builds a new
 * ElementMeasurerGeneric from the stored document container, binding it to the stored view when
 * one was given. It then sets that measurer's dimension type from the rule and returns the
 * dimensions MeasureElement produces. The four fields are set once in the constructor and read on
 * every call.
 */
using MelmeVik.Common.ValueProviders.Implementations;
using MelmeVik.ElementExtentions;
using MelmeVik.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MelmeVik.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace MelmeVik.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures a single element by delegating to ElementMeasurerGeneric.MeasureElement.
    /// </summary>
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// Returns null, not an empty sequence, when item is null, so callers must check before
        /// enumerating.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> result = null;
            if (item != null)
            {
                ElementMeasurerGeneric gen = null;

                // With a view, the measurer receives it wrapped in a QuickProvider; without one,
                // only UiDoc is passed.
                if (_view != null)
                {
                    gen = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    gen = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // The dimension type is looked up through the repository by the rule's
                // DimensionType Id on every call, and assigned before MeasureElement runs.
                gen.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                // _view is passed here as well, even when it is null.
                result = gen.MeasureElement(item, _measurementRule, _view);
            }

            return result;
        }
    }
}
