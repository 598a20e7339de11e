/*
 * Holds a framing type's identity (type name, family name and UID) together with its width and
 * depth. The values can come from a CommonTypeInfoBase, from a serialized layered type, or from
 * raw values. The record can later be matched against either source kind. Matching looks only at
 * the three identity strings, so a source with different dimensions still counts as equal.
 */
namespace MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// There is no setter, so only a constructor can assign the family name, and it stays fixed
        /// afterwards.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// A null argument throws on the first member access.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject( CommonTypeInfoBase commonTypeInfo)
        {
            this.TypeName = commonTypeInfo.TypeName;
            this.TypeFamilyName = commonTypeInfo.TypeFamilyName;
            this.TypeUID = commonTypeInfo.TypeUID;
            this.Width = commonTypeInfo.Width;
            this.Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject( OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            this.TypeName = commonTypeInfo.TypeName;
            this.TypeFamilyName = commonTypeInfo.TypeFamilyName;
            this.TypeUID = commonTypeInfo.TypeUID;
            this.Width = commonTypeInfo.Width;
            this.Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// Family name comes before type name, unlike the assignment order in the other
        /// constructors.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(
            string typeFamilyName, string typeName, string typeUid,
            double width, double depth)
        {
            this.TypeFamilyName = typeFamilyName;
            this.TypeName = typeName;
            this.TypeUID = typeUid;
            this.Width = width;
            this.Depth = depth;
        }

        /// <summary>
        /// Returns false for null. Otherwise the strings are compared with ordinal, case-sensitive
        /// ==, so two null UIDs still match. Width and Depth are ignored.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null
                   && (commonTypeInfo.TypeName == this.TypeName
                       && commonTypeInfo.TypeFamilyName == this.TypeFamilyName
                       && commonTypeInfo.TypeUID == this.TypeUID);
        }
        /// <summary>
        /// Uses the same identity rule as the CommonTypeInfoBase overload.
        /// </summary>
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            return commonTypeInfo != null 
                   && (commonTypeInfo.TypeName == this.TypeName 
                       && commonTypeInfo.TypeFamilyName == this.TypeFamilyName 
                       && commonTypeInfo.TypeUID == this.TypeUID);
        }
    }
}
