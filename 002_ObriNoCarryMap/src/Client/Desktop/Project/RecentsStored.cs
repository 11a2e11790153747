/*
 * Root of the recent-items XML: a Resents element whose Items list holds one Resent element per
 * RecentStored entry.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    /// <summary>
    /// Хранимый список последних использованных данных и карт
    /// </summary>
    [NotObfuscated]
    [XmlRoot("Resents")]
    public class RecentsStored
    {
        private List<RecentStored> items;

        [XmlArray("Items")]
        [XmlArrayItem("Resent", typeof(RecentStored))]
        public List<RecentStored> Items { get; set; }
    }
}
