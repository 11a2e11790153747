/*
 * Describes one recently used item for the recent list, serialized as a Resent element. Name, path
 * and type go into attributes, while the last-open value goes into a child element.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.Source;
using System.Xml.Serialization;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    /// <summary>
    /// Описание элемента, хранимого как недавно использованный
    /// </summary>
    [NotObfuscated]
    [XmlType("Resent")]
    public class RecentStored
    {
        private string name;
        private string path;
        private string type;
        private long dataTickLong;

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("path")]
        public string Path { get; set; }

        /// <summary>
        /// The type reaches the XML only through this string, since Type below is XmlIgnore. Any
        /// conversion between the string and the SourceType enum has to happen outside this class.
        /// </summary>
        [XmlAttribute("type")]
        public string LayerType { get; set; }

        [XmlIgnore]
        public SourceType Type { get; set; }

        /// <summary>
        /// Written as a lastOpen child element, unlike the other values, which are attributes.
        /// </summary>
        [XmlElement("lastOpen")]
        public long DataTickLong { get; set; }
    }
}
