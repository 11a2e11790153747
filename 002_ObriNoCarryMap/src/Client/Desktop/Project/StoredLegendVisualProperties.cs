/*
 * Legend state saved per layer as part of ILegendVisualProperties. Its single IsExpanded flag is
 * written as a child element and is backed by the explicit isExpanded field.
 */
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Metadata;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    [NotObfuscated]
    public class StoredLegendVisualProperties : ILegendVisualProperties
    {
        private bool isExpanded;

        [XmlElement("IsExpanded")]
        public bool IsExpanded { get { return isExpanded; } set { isExpanded = value; } }
    }
}
