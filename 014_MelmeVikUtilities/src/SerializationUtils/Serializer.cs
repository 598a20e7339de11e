using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace MelmeVik.Utilities.SerializationUtils
{
    /// <summary>
    /// Writes and reads objects as XML files with XmlSerializer.
    /// </summary>
    public static class Serializer
    {
        /// <summary>
        /// Writes the object to the file, replacing what it held.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string path)
        {
            var serializer = new XmlSerializer(oSerializationObject.GetType());
            using (var writer = new StreamWriter(path, false))
            {
                serializer.Serialize(writer, oSerializationObject);
            }
        }

        /// <summary>
        /// Reads an object of the type from the file; with useCanDeserializeToCheck a file whose root
        /// does not fit the type gives null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string path, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            var serializer = new XmlSerializer(oSerializationClass);
            using (var reader = XmlReader.Create(path))
            {
                if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                {
                    return null;
                }
                return serializer.Deserialize(reader);
            }
        }
    }
}
