using System.Reflection;

namespace MelmeVik.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The localised text of the key from this assembly's string table, else the default.
        /// </summary>
        public static string GetString(string key, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), key, defaultValue);
        }
    }
}
