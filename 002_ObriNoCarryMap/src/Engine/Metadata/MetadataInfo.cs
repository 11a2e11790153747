using System.Xml.Serialization;
using Newtonsoft.Json;
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Runtime.Serialization;

namespace ObriNo.CarryMap.Engine.Metadata
{
    /// <summary>
    /// Root metadata of a map container. Under DataContract only members marked DataMember are
    /// serialized, and the XML and JSON names are fixed here. The three extents carry XmlIgnore, so
    /// XmlSerializer writes none of them, while the data contract keeps them. Version is stored
    /// under the name "currentVersion", so renaming the property does not change the stored field.
    /// </summary>
    [NotObfuscated]
    [DataContract]
    public class MetadataInfo
    {
        /// <summary>
        /// Metadata structure version 
        /// </summary>
        [DataMember(Name = "currentVersion")]
        public int Version { get; set; }

        /// <summary>
        /// The name and version of engine 
        /// </summary>
        [DataMember(Name = "builderVersion")]
        public string BuilderVersion { get; set; }

        /// <summary>
        /// Protection information 
        /// </summary>
        [DataMember(Name = "protectionOptions")]
        public ProtectionOptions ProtectionOptions { get; set; }

        /// <summary>
        /// Container description in different languages 
        /// </summary>
        [DataMember(Name = "descriptions")]
        public LocalizedDescription[] Descriptions { get; set; }

        /// <summary>
        /// Full extent
        /// </summary>
        /// <remarks>Need for <see cref="XmlSerializer"/>, because it does not support objects with the type for some algorithms
        /// <see cref="ExtentInfo"/>
        /// <see href="https://msdn.microsoft.com/en-us/library/system.xml.serialization.xmlelementattribute.type.aspx">.NET documentation</see> for more information.
        /// </remarks>
        [XmlIgnore]
        [DataMember(Name = "fullExtent")]
        public ExtentInfo FullExtent { get; set; }

        /// <summary>
        /// Initial extent 
        /// </summary>
        /// <remarks>Need for <see cref="XmlSerializer"/>, because it does not support objects with the type for some algorithms
        /// <see cref="ExtentInfo"/>
        /// <see href="https://msdn.microsoft.com/en-us/library/system.xml.serialization.xmlelementattribute.type.aspx">.NET documentation</see> for more information.
        /// </remarks>
        [XmlIgnore]
        [DataMember(Name = "initialExtent")]
        public ExtentInfo InitialExtent { get; set; }

        /// <summary>
        /// Current extent
        /// </summary>
        /// <remarks>Need for <see cref="XmlSerializer"/>, because it does not support objects with the type for some algorithms
        /// <see cref="ExtentInfo"/>
        /// <see href="https://msdn.microsoft.com/en-us/library/system.xml.serialization.xmlelementattribute.type.aspx">.NET documentation</see> for more information.
        /// </remarks>
        [XmlIgnore]
        [DataMember(Name = "currentExtent")]
        public ExtentInfo CurrentExtent { get; set; }
    }
}
