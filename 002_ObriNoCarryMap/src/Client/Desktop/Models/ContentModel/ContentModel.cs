using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Common.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Models.ContentModel
{
    /// <summary>
    /// Data contract for a map project exchanged between clients. Member names in the DataMember
    /// attributes are the wire names, so renaming a property is safe but changing a Name breaks
    /// existing project files.
    /// </summary>
    [DataContract]
    public class ExchangeProject
    {
        /// <summary>
        /// Название проекта.
        /// </summary>
        [DataMember(Name = "caption")]
        public string Caption { get; set; }

        /// <summary>
        /// Позиция области показа карты
        /// </summary>
        [DataMember(Name = "position")]
        public PositionItem Position { get; set; }

        /// <summary>
        /// Источники данных
        /// </summary>
        [DataMember(Name = "sources")]
        public Source[] Sources { get; set; }

        /// <summary>
        /// Источник данных.
        /// </summary>
        [DataContract]
        public class Source
        {
            /// <summary>
            /// Тип данных источника.
            /// </summary>
            [DataMember(Name = "type")]
            public string SourceType { get; set; }

            /// <summary>
            /// Путь или URL источника.
            /// </summary>
            [DataMember(Name = "src")]
            public string Src { get; set; }

            /// <summary>
            /// Название источника с карты.
            /// </summary>
            [DataMember(Name = "caption")]
            public string Caption { get; set; }

            /// <summary>
            /// Показывать ли источник на карте.
            /// </summary>
            [DataMember(Name = "visible")]
            public bool Visible { get; set; }

            /// <summary>
            /// Атрибут отражает, раскрыто ли дерево данного источника в легенде или нет.
            /// </summary>
            [DataMember(Name = "expanded")]
            public bool Expanded { get; set; }

            /// <summary>
            /// Дата создания объекта метаданных
            /// </summary>
            [DataMember(Name = "objectCreationDate")]
            public long? ObjectCreationDate { get; set; }

            /// <summary>
            /// Перечень элементов легенды.
            /// </summary>
            [DataMember(Name = "legend")]
            public LegendItem[] Legend { get; set; }

            /// <summary>
            /// Фильтр значений.
            /// </summary>
            [DataMember(Name = "defQuery")]
            public string DefQuery { get; set; }
        }

        /// <summary>
        /// Элемент таблицы легенды.
        /// </summary>
        [DataContract]
        public class LegendItem
        {
            /// <summary>
            /// Название элемента легенды.
            /// </summary>
            [DataMember(Name = "caption")]
            public string Caption { get; set; }

            /// <summary>
            /// Идентификатор элемента легенды.
            /// </summary>
            [DataMember(Name = "uid")]
            public string UID { get; set; }

            /// <summary>
            /// Атрибут отражает, раскрыта ли ветка легенды
            /// </summary>
            [DataMember(Name = "expanded")]
            public bool Expanded { get; set; }

            /// <summary>
            /// Отображаются ли данные в легенде на карте или нет
            /// </summary>
            [DataMember(Name = "visible")]
            public bool Visible { get; set; }

            /// <summary>
            /// Дочерние записи легенды.
            /// </summary>
            [DataMember(Name = "items")]
            public LegendItem[] Items { get; set; }
        }

        /// <summary>
        /// Положение карты.
        /// </summary>
        [DataContract]
        public class PositionItem
        {
            /// <summary>
            /// Долгота.
            /// </summary>
            [DataMember(Name = "x")]
            public double X { get; set; }

            /// <summary>
            /// Широта.
            /// </summary>
            [DataMember(Name = "y")]
            public double Y { get; set; }

            /// <summary>
            /// Масштаб в плоскости отрисовки.
            /// </summary>
            [DataMember(Name = "planarScale")]
            public double PlanarScale { get; set; }

            /// <summary>
            /// Система координат карты.
            /// </summary>
            [DataMember(Name = "coordinateSystem")]
            public CoordinateSystem CoordinateSystem { get; set; }
        }

        /// <summary>
        /// Система координат карты
        /// </summary>
        [DataContract]
        public class CoordinateSystem
        {
            /// <summary>
            /// Код системы координат.
            /// </summary>
            [DataMember(Name = "wkid")]
            public int Wkid { get; set; }

            /// <summary>
            /// Строковое определение системы координат.
            /// </summary>
            [DataMember(Name = "wkt")]
            public string Wkt { get; set; }

            /// <summary>
            /// Проекция.
            /// </summary>
            [DataMember(Name = "projection")]
            public string Projection { get; set; }
        }

        /// <summary>
        /// Wire values come from EnumMember, not from the numbers. Note that Source.SourceType is a
        /// plain string, so this enum is not applied to it automatically and its values must be
        /// matched by hand.
        /// </summary>
        [DataContract]
        public enum SourceType
        {
            /// <summary>
            /// Файл CarryMap.
            /// </summary>
            [EnumMember(Value = "cmf")]
            CMF = 0,

            /// <summary>
            /// Файл MBTiles.
            /// </summary>
            [EnumMember(Value = "mbtiles")]
            MBTILES = 1,

            /// <summary>
            /// Geopackage.
            /// </summary>
            [EnumMember(Value = "gpkg")]
            GPKG = 2,

            /// <summary>
            /// Маркируемая карта.
            /// </summary>
            [EnumMember(Value = "mark")]
            MARK = 3,

            /// <summary>
            /// Веб-сервис WMS.
            /// </summary>
            [EnumMember(Value = "wms")]
            WMS = 4,

            /// <summary>
            /// ArcGIS Server.
            /// </summary>
            [EnumMember(Value = "ags")]
            AGS = 5,

            /// <summary>
            /// OpenStreetMap.
            /// </summary>
            [EnumMember(Value = "osm")]
            OSM = 6
        }
    }    

    /// <summary>
    /// Работа с данными приложения.
    /// </summary>
    public static partial class StoredAppModelWorker
    {
        /// <summary>
        /// Serializes every read and write of the basemap XML file inside this process, so a reader
        /// never sees a file truncated by a concurrent FileMode.Create. It does not guard against
        /// other processes.
        /// </summary>
        static readonly object XmlSync = new object();

        /// <summary>
        /// Пути для файлов локальных данных для карты.
        /// </summary>
        public static readonly string LocalBasemapFilePath = System.IO.Path.Combine(SettingKeys.ConfigurationRoot, "Basemaps.xml");

        /// <summary>
        /// Список базовых карт в клиенте КартоНосец.
        /// </summary>
        [XmlType("Basemaps")]
        [NotObfuscated]
        public class StoredBasemaps
        {
            /// <summary>
            /// Общий список базовых карт.
            /// </summary>
            [XmlArrayItem("Basemap", typeof(StoredBasemap))]
            public List<StoredBasemap> Basemaps { get; set; }
        }

        /// <summary>
        /// Базовая карта в клиенте КартоНосец
        /// </summary>
        public class StoredBasemap
        {
            /// <summary>
            /// Адрес веб-сервиса карты.
            /// </summary>
            [XmlAttribute("url")]
            public string Url { get; set; }

            /// <summary>
            /// Имя локального файла карты.
            /// Если это не локальная карта, то это имя веб-сервиса.
            /// </summary>
            [XmlAttribute("workspaceName")]
            public string WorkspaceName { get; set; }

            /// <summary>
            /// Тип источника карты.
            /// </summary>
            [XmlAttribute("type")]
            public BaseMapType Type { get; set; }

            /// <summary>
            /// Имя файла cо статическими данными.
            /// </summary>
            [XmlAttribute("previewImageName")]
            public string PreviewImageName { get; set; }

            /// <summary>
            /// Статические данные для превью.
            /// </summary>
            [XmlIgnore]
            public System.Drawing.Bitmap PreviewImage { get; set; }
        }

        /// <summary>
        /// Читает базовую карту из Xml-файла
        /// </summary>
        public static async Task<StoredBasemaps> ReadXmlAsync()
        {
            // Runs the blocking file read and deserialization on the thread pool so the UI thread
            // is not held while the lock is waited on.
            return await Task.Run(() =>
            {
                lock (XmlSync)
                {
                    // Throws if the file is missing or the path is null; the exception surfaces
                    // through the returned task, not as a null result.
                    using (var fs = System.IO.File.OpenRead(LocalBasemapFilePath))
                    {
                        var s = new XmlSerializer(typeof(StoredBasemaps));
                        // Yields null if the root element deserializes to another type; callers
                        // must handle a null model.
                        return s.Deserialize(fs) as StoredBasemaps;
                    }
                }
            });
        }

        /// <summary>
        /// Записывает базовую карту в Xml-файл
        /// </summary>
        public static async Task<bool> WriteXmlAsync(System.Drawing.Bitmap image, string wsName, string wsUrl, BaseMapType type)
        {
            // Any failure (missing file, bad XML, IO error, conversion error) is reported only as
            // false, with the exception discarded.
            try
            {
                // The preview goes into the bm folder beside the basemap list, made with the list;
                // wsUrl is the service address kept in the entry.
                var wsFolderPath = LocalPreviewFolderPath;
                var imageFileName = wsName + ".png";
                var path = System.IO.Path.Combine(wsFolderPath, imageFileName);
                // Encodes the bitmap to bytes via its TypeConverter off the UI thread. After
                // ConfigureAwait(false) the rest of the method may continue on a pool thread, so
                // it must not touch UI objects.
                var imgBytes = await Task.Run(() =>
                {
                    var cvt = System.ComponentModel.TypeDescriptor.GetConverter(image.GetType());
                    return (byte[])cvt.ConvertTo(image, typeof(byte[]));
                }).ConfigureAwait(false);
                // FileMode.Create overwrites an existing preview with the same workspace name.
                using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    await fs.WriteAsync(imgBytes, 0, imgBytes.Length);
                }

                XmlSerializer s;
                StoredBasemaps model;
                var names = new[] { wsName };

                // Only the read is locked. Between this read and the write below, another writer
                // can add an entry that this write then overwrites.
                lock (XmlSync)
                {
                    using (var fs = System.IO.File.OpenRead(LocalBasemapFilePath))
                    {
                        s = new XmlSerializer(typeof(StoredBasemaps));

                        // A null result from the file falls back to an empty model, so a
                        // well-formed but foreign file is replaced rather than failing.
                        model = s.Deserialize(fs) as StoredBasemaps ?? new StoredBasemaps();
                    }
                }

                if (model.Basemaps == null)
                    model.Basemaps = new List<StoredBasemap>();

                // Duplicate check is on WorkspaceName only, with an exact case-sensitive match. An
                // existing entry is kept unchanged, and the XML is not rewritten, even if the URL
                // or type differ; the preview image above was still overwritten.
                if (!model.Basemaps.Select(bm => bm.WorkspaceName).Intersect(names).Any())
                {
                    var basemap = new StoredBasemap
                    {
                        Url = wsUrl,
                        WorkspaceName = wsName,
                        Type = type,
                        PreviewImageName = imageFileName
                    };
                    model.Basemaps.Add(basemap);

                    lock (XmlSync)
                    {
                        // FileShare.None with Create truncates and rewrites the whole list.
                        using (var fs = System.IO.File.Open(LocalBasemapFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
                        {
                            s.Serialize(fs, model);
                        }
                    }
                }

                // True also when the entry already existed and nothing was added.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
