namespace MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One nogging row of the framing tree.
    /// </summary>
    public class NoggingInfoVM : RuleParameterExtendedProviderBase
    {
        private static readonly string[] RomanNumbers = { "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX", "X" };

        /// <summary>
        /// The row's place, from 0.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// The Roman number of the row, after a space; the first row (0) gets none.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0 || index >= RomanNumbers.Length)
            {
                return "";
            }
            return " " + RomanNumbers[index];
        }
    }
}
