using System.Xml.Serialization;
using ObriNo.CarryMap.Client.Desktop.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    /// <summary>
    /// The project's side of a basemap change: the chosen basemap written to the file, and what
    /// the change notes on the project while it runs.
    /// </summary>
    public partial class CMProject
    {
        /// <summary>
        /// The root map the project's layers are shown over; not written to the file.
        /// </summary>
        [XmlIgnore]
        public IMapParameters VectorLayer { get; set; }

        /// <summary>
        /// The factor the kept extent is scaled by when the basemap changes; 1 keeps it as it was.
        /// </summary>
        [XmlIgnore]
        public double UnitsScale { get; set; } = 1;

        /// <summary>
        /// Keeps the chosen basemap in the project and writes the project.
        /// </summary>
        public void SaveBaseLayer(StoredBaseLayer baseLayer)
        {
            BaseMap = baseLayer;
            WriteXML();
        }

        /// <summary>
        /// Writes the project to the file it was read from; a project with no file yet is left
        /// for its first save.
        /// </summary>
        public void WriteXML()
        {
            if (FilePath != null)
                Save(FilePath);
        }
    }
}
