using System.IO;
using System.Linq;

namespace MelmeVik.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// The characters that a file name cannot hold, folder separators included.
        /// </summary>
        public static readonly char[] InvalidFileNameChars = Path.GetInvalidFileNameChars().Concat("<>:\"/\\|?*").ToArray();

        /// <summary>
        /// Replaces the characters that a file name cannot hold with '_'; folder separators stay, so
        /// the name may still name subfolders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            foreach (var c in InvalidFileNameChars.Except(new[] { '\\', '/' }))
            {
                fileName = fileName.Replace(c, '_');
            }
            return fileName.Trim();
        }

        /// <summary>
        /// True when the value begins with the left part.
        /// </summary>
        public static bool CompareByLeft(string value, string leftPart)
        {
            return value != null && leftPart != null && value.StartsWith(leftPart, System.StringComparison.Ordinal);
        }
    }
}
