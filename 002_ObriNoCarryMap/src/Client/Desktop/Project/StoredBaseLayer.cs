/*
 * Describes the base map saved with a project as four XML attributes: its BaseMapType, a url, a
 * workspace name and a visibility flag. CMProject stores it as the BaseMap element.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Metadata;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    /// <summary>
    /// Топооснова, хранимая в проекте
    /// </summary>
    [NotObfuscated]
    public class StoredBaseLayer
    {
        private BaseMapType type;
        private string url;
        private string workspaceName;
        private bool isVisible;

        /// <summary>
        /// XmlSerializer writes the enum by member name, so renaming a BaseMapType member makes
        /// older files fail to load.
        /// </summary>
        [XmlAttribute("type")]
        public BaseMapType Type { get; set; }

        [XmlAttribute("url")]
        public string Url { get; set; }

        [XmlAttribute("workspaceName")]
        public string WorkspaceName { get; set; }

        [XmlAttribute("isVisible")]
        public bool IsVisible { get; set; }
    }
}
