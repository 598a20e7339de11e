namespace MelmeVik.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A key and value kept on an element.
    /// </summary>
    public class KeyValue
    {
    }
}
