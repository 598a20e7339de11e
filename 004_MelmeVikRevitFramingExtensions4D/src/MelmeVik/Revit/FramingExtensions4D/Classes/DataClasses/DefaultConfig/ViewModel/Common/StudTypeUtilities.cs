using System.Text.RegularExpressions;
using Autodesk.Revit.DB.Structure;

namespace MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Common
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The display name of a stud type: its words ("KingStud" gives "King Stud"). The same for
        /// every configuration, material and tab; INVALID has none.
        /// </summary>
        public static string GetEnumName(StudType studType, Config.ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            if (studType == StudType.INVALID)
            {
                return null;
            }
            return Regex.Replace(studType.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
