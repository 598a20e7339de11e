using System.IO;
using System.Linq;

namespace MelmeVik.Revit.Extentions.Utilities
{
    public static class FileNameUtils
    {
        private static readonly char[] InvalidChars = Path.GetInvalidFileNameChars().Concat("<>:\"/\\|?*").ToArray();

        /// <summary>
        /// True when the name can name a file; an empty or blank name counts as valid only when
        /// acceptNullOrWhitespace is set.
        /// </summary>
        public static bool IsFileNameValid(string name, bool acceptNullOrWhitespace)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return acceptNullOrWhitespace;
            }
            return name.IndexOfAny(InvalidChars) < 0;
        }
    }
}
