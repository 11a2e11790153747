using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Models.ContentModel
{
    /// <summary>
    /// The basemap list's folder: the list itself, its previews, and taking an entry off it.
    /// </summary>
    public static partial class StoredAppModelWorker
    {
        /// <summary>
        /// Папка превью базовых карт, рядом со списком.
        /// </summary>
        public static readonly string LocalPreviewFolderPath = Path.Combine(SettingKeys.ConfigurationRoot, "bm");

        /// <summary>
        /// Makes the preview folder, and an empty list when there is none yet, so the first
        /// write has a list to read.
        /// </summary>
        public static void CreateXmlIfMissing()
        {
            Directory.CreateDirectory(LocalPreviewFolderPath);
            lock (XmlSync)
            {
                if (File.Exists(LocalBasemapFilePath))
                    return;
                using (var fs = File.Open(LocalBasemapFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    new XmlSerializer(typeof(StoredBasemaps)).Serialize(fs, new StoredBasemaps { Basemaps = new List<StoredBasemap>() });
                }
            }
        }

        /// <summary>
        /// Удаляет базовую карту из Xml-файла вместе с её превью. Like the write, any failure is
        /// reported only as false.
        /// </summary>
        public static async Task<bool> RemoveXmlAsync(string wsName)
        {
            try
            {
                var model = await ReadXmlAsync();
                var basemap = model?.Basemaps?.FirstOrDefault(bm => bm.WorkspaceName == wsName);
                if (basemap == null)
                    return true;

                model.Basemaps.Remove(basemap);
                lock (XmlSync)
                {
                    using (var fs = File.Open(LocalBasemapFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        new XmlSerializer(typeof(StoredBasemaps)).Serialize(fs, model);
                    }
                }
                File.Delete(Path.Combine(LocalPreviewFolderPath, basemap.PreviewImageName));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
