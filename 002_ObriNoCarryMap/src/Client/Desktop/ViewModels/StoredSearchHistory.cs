/*
 * Saves and loads the three search histories, for text, decimal degrees and degrees-minutes, as
 * one XML file in the user folder. Load returns a new empty instance when there is no file. Save
 * creates the folder and overwrites the file with the current lists.
 */
using System.Collections.Generic;
using System.IO;
using ObriNo.CarryMap.Client.Desktop.Project;
using System.Xml.Serialization;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    [XmlRoot("SearchHistory")]
    public class StoredSearchHistory
    {
        private List<string> _items;
        private List<string> _ddItems;
        private List<string> _dmsItems;

        /// <summary>
        /// The history file under the user's application-data folder.
        /// </summary>
        public static readonly string FilePath = Path.Combine(UserFiles.Folder, "SearchHistory.xml");

        /// <summary>
        /// The stored history; an empty one while no file exists yet.
        /// </summary>
        public static StoredSearchHistory Load()
        {
            // The empty instance has null lists, which the search view models read as an empty
            // history.
            if (!File.Exists(FilePath))
                return new StoredSearchHistory();
            // A null result from Deserialize is replaced by an empty instance.
            using (var stream = File.OpenRead(FilePath))
                return new XmlSerializer(typeof(StoredSearchHistory)).Deserialize(stream) as StoredSearchHistory ?? new StoredSearchHistory();
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(StoredSearchHistory)).Serialize(stream, this);
        }

        /// <summary>
        /// Each list is written as its named element with one SearchItem per text, for example
        /// &lt;Items&gt;&lt;SearchItem&gt;text&lt;/SearchItem&gt;&lt;/Items&gt; under the
        /// SearchHistory root.
        /// </summary>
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
