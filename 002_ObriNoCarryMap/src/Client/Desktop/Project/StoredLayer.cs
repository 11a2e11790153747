/*
 * Serializable record of one thematic map layer: name, visibility, source, identifiers, type,
 * legend state and a query string, mostly as XML attributes. Uid and Type are XmlIgnore, so only
 * their string forms, UidString and LayerType, reach the file and must be kept in step with them
 * by other code.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Carto;
using System;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    [NotObfuscated]
    [XmlType("Layer")]
    public class StoredLayer
    {
        private string name;
        private bool isVisible;
        private string source;
        private Guid uid;
        private string id;
        private string layerType;
        private StoredLegendVisualProperties legendVisualProperties;
        private string definitionQuery;

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("isVisible")]
        public bool IsVisible { get; set; }

        /// <summary>
        /// Stored under the short attribute name src.
        /// </summary>
        [XmlAttribute("src")]
        public string Source { get; set; }

        [XmlAttribute("uid")]
        public string UidString { get; set; }

        [XmlIgnore]
        public Guid Uid { get; set; }

        /// <summary>
        /// Идентификатор слоя
        /// </summary>
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlAttribute("type")]
        public string LayerType { get; set; }

        [XmlIgnore]
        public LayerType Type { get; set; }

        [XmlElement("LegendVisualProperties")]
        public StoredLegendVisualProperties LegendVisualProperties { get; set; }

        /// <summary>
        /// The element name is matched exactly on load, so changing its spelling stops existing
        /// project files from filling this property.
        /// </summary>
        [XmlElement("DefenitionQuery")]
        public string DefenitionQuery { get; set; }
    }
}
