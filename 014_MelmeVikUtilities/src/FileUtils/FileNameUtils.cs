using System;
using System.IO;

namespace MelmeVik.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A new, unused name in the file's folder, with the file's extension.
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            return Path.Combine(Path.GetDirectoryName(fullPath), Guid.NewGuid().ToString("N") + Path.GetExtension(fullPath));
        }
    }
}
