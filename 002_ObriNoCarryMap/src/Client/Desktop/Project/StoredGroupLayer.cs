/*
 * A layer that contains child layers, written as a GroupLayer element. Its nested Layers list may
 * hold both Layer and GroupLayer items, so groups can nest to any depth.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Carto;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    [NotObfuscated]
    [XmlType("GroupLayer")]
    public class StoredGroupLayer : StoredLayer
    {
        private List<StoredLayer> children;

        [XmlArray("Layers")]
        [XmlArrayItem("Layer", typeof(StoredLayer))]
        [XmlArrayItem("GroupLayer", typeof(StoredGroupLayer))]
        public List<StoredLayer> Children { get; set; }
    }
}
