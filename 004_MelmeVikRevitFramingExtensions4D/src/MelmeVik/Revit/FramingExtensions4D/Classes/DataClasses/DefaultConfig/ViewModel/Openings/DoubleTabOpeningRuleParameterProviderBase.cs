using System.Collections.Generic;

namespace MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening tab whose parameters may hold tabs of their own.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterExtendedProviderBase
    {
        public List<RuleParameter> RuleParameters { get; set; } = new List<RuleParameter>();
    }

    /// <summary>
    /// One parameter of a rule, with its value.
    /// </summary>
    public class RuleParameter
    {
        public object ValueObject { get; set; }
    }
}
