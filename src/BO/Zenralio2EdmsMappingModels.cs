/*
 * XmlSerializer-bound classes for the mapping configuration. A root with a Profile attribute holds
 * one Key. That Key carries arrays of lists, source-to-target field mappings and query settings.
 */
namespace AltaRo.BO {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class Zenralio2SPMappingConfig {
        [XmlAttribute]
        public string Profile { get; set; }

        [XmlElement]
        public Key Key { get; set; }
    }

    public class Key {

        [XmlArray]
        public SPList[] SPLists { get; set; }

        [XmlArray]
        public Mapping[] Mappings { get; set; }

        [XmlArray]
        public QuerySetting[] QuerySettings { get; set; }

        /// <summary>
        /// The dictionary is rebuilt on every read, and the Lookup flag is dropped. ToDictionary
        /// throws when Mappings is null, when a Source is null, or when two mappings share the same
        /// Source.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, string> KVP_Mapping {
            get {
                return Mappings.ToDictionary(x => x.Source, y => y.Target);
            }
        }
    }

    public class SPList {

        [XmlAttribute]
        public string Category { get; set; }

        [XmlAttribute]
        public string ListName { get; set; }
    }

    public class Mapping {

        [XmlAttribute]
        public string Source { get; set;}
        [XmlAttribute]
        public string Target { get; set; }
        [XmlAttribute]
        public bool Lookup { get; set; }
    }

    public class QuerySetting {

        [XmlAttribute]
        public string Type { get; set; }

        [XmlElement]
        public string Query { get; set; }

        [XmlElement]
        public string MaxNumberOfItems { get; set; }

        [XmlElement]
        public string ViewName { get; set; }

        [XmlElement]
        public string Options { get; set; }   

        [XmlElement]
        public string ViewFields {get;set;}
    }
}
