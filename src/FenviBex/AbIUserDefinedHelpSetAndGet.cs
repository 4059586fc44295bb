/*
 * Holds UIName, ControlKey and HelpText strings, each serialized by XmlSerializer as an XML
 * attribute; the parameterless constructor lets that serializer create instances.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace FenviBex
{
    [Serializable]
    public class HelpSystemConfiguration
    {
        public HelpSystemConfiguration() { }

        [XmlAttribute]
        public String UIName { get; set; }

        [XmlAttribute]
        public String ControlKey { get; set; }

        [XmlAttribute]
        public String HelpText { get; set; }
    }
}
