using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Metadata;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    /// <summary>
    /// The XML root is ProjectItem, not the class name; renaming the class does not change the file
    /// format.
    /// </summary>
    [NotObfuscated]
    [XmlRoot("ProjectItem")]
    public partial class CMProject
    {
        private List<StoredLayer> layers;
        private List<ProjectBinaryBlock> binaryBlocks;
        private Guid uid;
        private string fileVersion;
        private ExtentInfo initialExtent;
        private StoredMetadata metadata;
        private StoredBaseLayer baseMap;
        private StoredPrintOptions printOptions;

        /// <summary>
        /// Идентификатор проекта карт для ViewModel
        /// </summary>
        [XmlAttribute("uid")]
        public string UidString { get; set; }

        /// <summary>
        /// Идентификатор проекта карт для ViewModel
        /// </summary>
        [XmlIgnore]
        public Guid Uid { get; set; }

        /// <summary>
        /// Версия файла, соответствующая версии передачи в DB_140927_001_R24_003, когда был добавлен тэг fileVersion
        /// До этого тэга был добавлен только атрибут inOpening в тэге Metadata, но может не быть
        /// </summary>
        [XmlAttribute("fileVersion")]
        public string FileVersion { get; set; }

        /// <summary>
        /// Начальный экстент карты для возврата по кнопке ExtentFull
        /// </summary>
        [XmlElement("ExtentInfo")]
        public ExtentInfo InitialExtent { get; set; }

        /// <summary>
        /// Пользовательский метаданные проекта
        /// </summary>
        [XmlElement("Metadata")]
        public StoredMetadata Metadata { get; set; }

        /// <summary>
        /// Топооснова, отображаемая в активном фрейме
        /// </summary>
        [XmlElement("BaseMap")]
        public StoredBaseLayer BaseMap { get; set; }

        /// <summary>
        /// Слои тематической карты
        /// </summary>
        [XmlArray("Layers")]
        [XmlArrayItem("Layer", typeof(StoredLayer))]
        [XmlArrayItem("GroupLayer", typeof(StoredGroupLayer))]
        public List<StoredLayer> Layers { get; set; }

        /// <summary>
        /// Бинарные данные внутри проекта
        /// Каждый блок данных имеет id,
        /// </summary>
        [XmlArray("BinaryBlocks")]
        [XmlArrayItem("Block")]
        public List<ProjectBinaryBlock> BinaryBlocks { get; set; }

        /// <summary>
        /// Настройки печати
        /// </summary>
        [XmlElement("PrintOptions")]
        public StoredPrintOptions PrintOptions { get; set; }
    }
}
