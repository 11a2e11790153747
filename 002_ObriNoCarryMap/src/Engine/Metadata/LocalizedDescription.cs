using System.Xml.Serialization;
using Newtonsoft.Json;
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Runtime.Serialization;

namespace ObriNo.CarryMap.Engine.Metadata
{
    /// <summary>
    /// Description for one language. The XML attribute is "default" but the data member is
    /// "isDefault", so the two formats use different names for the same flag and must be kept
    /// apart.
    /// </summary>
    [NotObfuscated]
    [DataContract]
    public class LocalizedDescription : LocalizableDescription
    {
        /// <summary>
        /// The language of the container description.
        /// </summary>
        /// <remarks>Format IETF BCP 47.</remarks>
        [XmlAttribute("lang")]
        [DataMember(Name = "lang")]
        public string Language { get; set; }

        /// <summary>
        /// Whether this description is the default one
        /// </summary>
        [XmlAttribute("default")]
        [DataMember(Name = "isDefault")]
        public bool IsDefault { get; set; }
    }
}
