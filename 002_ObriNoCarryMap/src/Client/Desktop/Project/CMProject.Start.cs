using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    public partial class CMProject
    {
        /// <summary>
        /// The project's maps as they are kept in its file (WriteXML writes them back).
        /// </summary>
        [XmlIgnore]
        public CMProject Maps
        {
            get { return this; }
        }
    }
}
