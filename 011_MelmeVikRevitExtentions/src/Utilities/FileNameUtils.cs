using MelmeVik.Utilities;

namespace MelmeVik.Revit.Extentions.Utilities
{
    public static class FileNameUtils
    {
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
            return name.IndexOfAny(StringUtils.InvalidFileNameChars) < 0;
        }
    }
}
