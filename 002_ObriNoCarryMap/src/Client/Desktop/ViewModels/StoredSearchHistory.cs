using System.Collections.Generic;
using System.Xml.Serialization;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    [XmlRoot("SearchHistory")]
    public class StoredSearchHistory
    {
        /// <summary>
        /// Any list may be null when its element is absent from the file.
        /// </summary>
        private List<string> _items;
        private List<string> _ddItems;
        private List<string> _dmsItems;

        [XmlArray("Items")]
        [XmlArrayItem("SearchItem", typeof(string))]
        public List<string> Items
        {
            get => _items;
            set => _items = value;
        }

        [XmlArray("DDItems")]
        [XmlArrayItem("SearchItem", typeof(string))]
        public List<string> DDItems
        {
            get => _ddItems;
            set => _ddItems = value;
        }

        [XmlArray("DMSItems")]
        [XmlArrayItem("SearchItem", typeof(string))]
        public List<string> DMSItems
        {
            get => _dmsItems;
            set => _dmsItems = value;
        }
    }
}
