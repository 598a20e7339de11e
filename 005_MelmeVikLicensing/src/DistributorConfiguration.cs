/*
 * Maps a configuration XML document for XmlSerializer: the root holds appSettings, whose add
 * elements become key/value pairs.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace MelmeVik.Licensing
{
   [XmlRoot("configuration")]
   public class DistributorConfiguration
   {      
      [XmlElement("appSettings")]
      public AppSettings AppSettings { get; set; }
   }

   public class AppSettings
   {
      /// <summary>
      /// Items appear as sibling add elements with no wrapping list element.
      /// </summary>
      [XmlElement("add")]
      public List<AddElement> Adds{ get; set; }
   }

   public class AddElement
   {
      [XmlAttribute("key")]
      public string Key { get; set; }

      [XmlAttribute("value")]
      public string Value { get; set; }

      

      
   }
}
