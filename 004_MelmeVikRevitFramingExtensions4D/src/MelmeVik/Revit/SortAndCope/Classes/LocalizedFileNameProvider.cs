using System.IO;
using MelmeVik.Utilities.AppDomainUtils;

namespace MelmeVik.Revit.SortAndCope.Classes
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file name for the desired language: unchanged for English, else with the language
        /// before the extension ("Tab.png" becomes "Tab_de.png").
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            var language = ConfigAppDomain.GetDesiredLanguage();
            if (language == "en")
            {
                return fileName;
            }
            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
