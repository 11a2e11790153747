using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    public partial class CMProject
    {
        /// <summary>
        /// Bookmarks of the project's map
        /// </summary>
        [XmlArray("Bookmarks")]
        [XmlArrayItem("Bookmark")]
        public List<StoredBookmark> Bookmarks { get; set; }
    }
}
