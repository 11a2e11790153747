using System.Xml.Serialization;
using Newtonsoft.Json;
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Runtime.Serialization;

namespace ObriNo.CarryMap.Engine.Metadata
{
    /// <summary>
    /// Class for coordinate bounding box
    /// </summary>
    [NotObfuscated]
    [DataContract]
    public class ExtentInfo
    {
        /// <summary>
        /// Minimum X coordinate
        /// </summary>
        [XmlAttribute("xMin")]
        [DataMember(Name = "xMin")]
        public double XMin { get; set; }

        /// <summary>
        /// Minimum Y coordinate
        /// </summary>
        [XmlAttribute("yMin")]
        [DataMember(Name = "yMin")]
        public double YMin { get; set; }

        /// <summary>
        /// Maximum X coordinate
        /// </summary>
        [XmlAttribute("xMax")]
        [DataMember(Name = "xMax")]
        public double XMax { get; set; }

        /// <summary>
        /// Maximum Y coordinate
        /// </summary>
        [XmlAttribute("yMax")]
        [DataMember(Name = "yMax")]
        public double YMax { get; set; }

        /// <summary>
        /// Spatial reference system identifier 
        /// </summary>
        [XmlAttribute("spatialReferenceId")]
        [DataMember(Name = "spatialReferenceId")]
        public int SpatialReferenceId { get; set; }

        /// <summary>
        /// Spatial reference system identifier proj.4 string 
        /// </summary>
        [XmlAttribute("spatialReferenceProjString")]
        [DataMember(Name = "spatialReferenceProjString")]
        public string SpatialReferenceProjString { get; set; }
    }
}
