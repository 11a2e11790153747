using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Metadata;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    /// <summary>
    /// A saved view of the map: a name and the extent shown when it was saved.
    /// </summary>
    [NotObfuscated]
    [XmlType("Bookmark")]
    public class StoredBookmark
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlElement("ExtentInfo")]
        public ExtentInfo Extent { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
