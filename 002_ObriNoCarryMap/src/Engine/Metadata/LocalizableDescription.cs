using System.Xml.Serialization;
using Newtonsoft.Json;
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Runtime.Serialization;

namespace ObriNo.CarryMap.Engine.Metadata
{
    /// <summary>
    /// Descriptive fields of a map. Each value is written as an XML attribute and as a data member
    /// under the same lower-case name. Renaming a property is safe, but changing a Name argument
    /// breaks files already written.
    /// </summary>
    [NotObfuscated]
    [DataContract]
    public class LocalizableDescription
    {
        /// <summary>
        /// Map name
        /// </summary>
        [XmlAttribute("name")]
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Additional information
        /// </summary>
        [XmlAttribute("additionalInfo")]
        [DataMember(Name = "additionalInfo")]
        public string AdditionalInfo { get; set; }

        /// <summary>
        /// Name of the author of the map
        /// </summary>
        [XmlAttribute("author")]
        [DataMember(Name = "author")]
        public string Author { get; set; }

        /// <summary>
        /// Publisher Name
        /// </summary>
        [XmlAttribute("publisher")]
        [DataMember(Name = "publisher")]
        public string Publisher { get; set; }

        /// <summary>
        /// The name of the organization that has published the map
        /// </summary>
        [XmlAttribute("company")]
        [DataMember(Name = "company")]
        public string Company { get; set; }

        /// <summary>
        /// Publisher Email
        /// </summary>
        [XmlAttribute("email")]
        [DataMember(Name = "email")]
        public string Email { get; set; }

        /// <summary>
        /// Publisher page URL
        /// </summary>
        [XmlAttribute("url")]
        [DataMember(Name = "url")]
        public string Url { get; set; }
    }
}
