namespace MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A family type as a configuration saves it.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
