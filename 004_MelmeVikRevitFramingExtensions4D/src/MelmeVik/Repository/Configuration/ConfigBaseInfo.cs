namespace MelmeVik.Repository.Configuration
{
    /// <summary>
    /// The id and name of a stored configuration.
    /// </summary>
    public class ConfigBaseInfo
    {
        public string GUID { get; set; }

        public string ConfigurationName { get; set; }
    }
}
