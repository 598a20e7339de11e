using System.IO;
using System.Linq;

namespace MelmeVik.Utilities
{
    public static class StringUtils
    {
        private static readonly char[] InvalidFileNameChars =
            Path.GetInvalidFileNameChars().Concat("<>:\"|?*").Except(new[] { '\\', '/' }).ToArray();

        /// <summary>
        /// Replaces the characters that a file name cannot hold with '_'; folder separators stay, so
        /// the name may still name subfolders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            foreach (var c in InvalidFileNameChars)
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
