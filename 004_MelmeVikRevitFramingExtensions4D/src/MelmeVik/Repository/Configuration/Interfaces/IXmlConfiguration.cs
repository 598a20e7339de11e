namespace MelmeVik.Repository.Configuration.Interfaces
{
    /// <summary>
    /// A named configuration kept in an XML file.
    /// </summary>
    public interface IXmlConfiguration
    {
        string GUID { get; set; }

        string ConfigurationName { get; set; }
    }

    /// <summary>
    /// A configuration of type T that its repository saves.
    /// </summary>
    public interface IXmlConfigurationWithPersistance<T> : IXmlConfiguration
    {
    }
}
