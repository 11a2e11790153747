using System;
using System.IO;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    public partial class CMProject
    {
        /// <summary>
        /// The *.cmproj file the project was read from or last written to.
        /// </summary>
        [XmlIgnore]
        public string FilePath { get; set; }

        /// <summary>
        /// Reads a project file; the uid is kept as text in the file.
        /// </summary>
        public static CMProject Load(string filePath)
        {
            using (var stream = File.OpenRead(filePath))
            {
                var project = (CMProject)new XmlSerializer(typeof(CMProject)).Deserialize(stream);
                Guid uid;
                project.Uid = Guid.TryParse(project.UidString, out uid) ? uid : Guid.NewGuid();
                project.FilePath = filePath;
                return project;
            }
        }

        public void Save(string filePath)
        {
            UidString = Uid.ToString();
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            using (var stream = File.Create(filePath))
                new XmlSerializer(typeof(CMProject)).Serialize(stream, this);
            FilePath = filePath;
        }
    }
}
