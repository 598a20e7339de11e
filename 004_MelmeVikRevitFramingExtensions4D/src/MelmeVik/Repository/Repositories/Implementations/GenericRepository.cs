using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MelmeVik.Repository.Configuration;
using MelmeVik.Repository.Configuration.Interfaces;
using MelmeVik.Utilities.AppDomainUtils;

namespace MelmeVik.Repository.Repositories.Implementations
{
    /// <summary>
    /// Configurations of one type kept in an XML file of the application data folder. It always
    /// holds at least one configuration.
    /// </summary>
    public class GenericRepository<T> where T : class, IXmlConfiguration, new()
    {
        private readonly string _fileName;

        public GenericRepository(string fileName)
        {
            _fileName = fileName;
            Load();
        }

        public List<T> Configurations { get; private set; }

        /// <summary>
        /// The ids and names of the configurations; with reload, as the file holds them.
        /// </summary>
        public List<ConfigBaseInfo> GetConfigBaseInfo(bool reload)
        {
            if (reload)
            {
                Load();
            }
            return Configurations.Select(c => new ConfigBaseInfo { GUID = c.GUID, ConfigurationName = c.ConfigurationName }).ToList();
        }

        public T Get(string guid)
        {
            return Configurations.FirstOrDefault(c => c.GUID == guid);
        }

        /// <summary>
        /// Adds a copy of the configuration with a new id and the name.
        /// </summary>
        public T AddCopy(T source, string name)
        {
            var serializer = new XmlSerializer(typeof(T));
            var text = new StringWriter();
            serializer.Serialize(text, source);
            var copy = (T)serializer.Deserialize(new StringReader(text.ToString()));
            copy.GUID = Guid.NewGuid().ToString();
            copy.ConfigurationName = name;
            Configurations.Add(copy);
            return copy;
        }

        /// <summary>
        /// Removes the configuration, unless it is the last one.
        /// </summary>
        public bool Delete(string guid)
        {
            var configuration = Get(guid);
            return Configurations.Count > 1 && Configurations.Remove(configuration);
        }

        public void Save()
        {
            ApplicationData.SerializeXml(Configurations, _fileName);
        }

        private void Load()
        {
            Configurations = ApplicationData.DeserializeXml(typeof(List<T>), _fileName) as List<T> ?? new List<T>();
            if (Configurations.Count == 0)
            {
                Configurations.Add(new T { ConfigurationName = "Default" });
            }
        }
    }
}
