using System.IO;

namespace MelmeVik.Utilities
{
    /// <summary>
    /// File-system calls used by the path helpers.
    /// </summary>
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// Copies the file, overwriting the target.
        /// </summary>
        public static void CopyFile(string source, string target)
        {
            File.Copy(source, target, true);
        }
    }
}
