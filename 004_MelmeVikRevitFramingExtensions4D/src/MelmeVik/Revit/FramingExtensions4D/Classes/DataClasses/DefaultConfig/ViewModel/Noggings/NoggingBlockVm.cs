namespace MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One nogging block of the framing tree.
    /// </summary>
    public class NoggingBlockVm : RuleParameterExtendedProviderBase
    {
        /// <summary>
        /// The block's place, from 0.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// The block's number, from 1, after a space.
        /// </summary>
        public string GetIndexString()
        {
            return " " + (Index + 1);
        }
    }
}
