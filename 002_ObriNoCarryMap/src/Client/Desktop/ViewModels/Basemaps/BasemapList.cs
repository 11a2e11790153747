using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using ObriNo.CarryMap.Client.Desktop.Helpers;
using ObriNo.CarryMap.Client.Desktop.Models.ContentModel;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Basemaps.Ags;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Maps.Basemaps;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Basemaps
{
    /// <summary>
    /// The basemaps every map is offered: the built-in ones and those the user added, kept in the
    /// user's basemap list by <see cref="StoredAppModelWorker"/>.
    /// </summary>
    internal static class BasemapList
    {
        /// <summary>
        /// Fills <see cref="AppGlobal.Basemaps"/>: OpenStreetMap, the ArcGIS Online maps of
        /// <see cref="AgsMapType"/>, the empty map, then the user's list. A built-in map's preview
        /// is the resource of its name. Nothing is connected here.
        /// </summary>
        public static async Task LoadAsync()
        {
            var basemaps = AppGlobal.Instance.Basemaps;
            basemaps.Add(new OsmBaseMapViewModel(ToPreview(Properties.Resources.OpenStreetMap)));
            foreach (AgsMapType type in Enum.GetValues(typeof(AgsMapType)))
            {
                var map = (AgsMapAttribute)typeof(AgsMapType).GetField(type.ToString()).GetCustomAttributes(typeof(AgsMapAttribute), false)[0];
                basemaps.Add(new AgsMapServiceViewModel(map.Name, map.Url, ToPreview(Properties.Resources.ResourceManager.GetObject(type.ToString()) as Bitmap), false));
            }
            basemaps.Add(EmptyBasemapViewModel.Instance);

            StoredAppModelWorker.CreateXmlIfMissing();
            var stored = await StoredAppModelWorker.ReadXmlAsync();
            foreach (var basemap in stored?.Basemaps ?? new List<StoredAppModelWorker.StoredBasemap>())
                basemaps.Add(FromStored(basemap));
        }

        /// <summary>
        /// Makes the basemap of a service the user gave, ArcGIS or WMS, and writes it to the list
        /// once it answers; null when it does not.
        /// </summary>
        public static async Task<BasemapViewModel> AddAsync(string name, string url, bool isAgs)
        {
            var image = Properties.Resources.CarryMapBaseMap;
            var basemap = isAgs
                ? (BasemapViewModel)new AgsMapServiceViewModel(name, url, ToPreview(image), true)
                : new WmsBasemapViewModel(name, url, ToPreview(image));
            if (!await basemap.IsValid())
            {
                ((IDisposable)basemap).Dispose();
                return null;
            }
            await StoredAppModelWorker.WriteXmlAsync(image, name, url, isAgs ? BaseMapType.AgsMapService : BaseMapType.WebMapService);
            return basemap;
        }

        /// <summary>
        /// Takes a user's basemap off the list and closes its service.
        /// </summary>
        public static async Task RemoveAsync(BasemapViewModel basemap)
        {
            await StoredAppModelWorker.RemoveXmlAsync(basemap.Name);
            (basemap as IDisposable)?.Dispose();
        }

        private static BasemapViewModel FromStored(StoredAppModelWorker.StoredBasemap basemap)
        {
            var previewPath = Path.Combine(StoredAppModelWorker.LocalPreviewFolderPath, basemap.PreviewImageName ?? string.Empty);
            var preview = File.Exists(previewPath) ? ToPreview(new Uri(previewPath)) : null;
            if (basemap.Type == BaseMapType.WebMapService)
                return new WmsBasemapViewModel(basemap.WorkspaceName, basemap.Url, preview);
            return new AgsMapServiceViewModel(basemap.WorkspaceName, basemap.Url, preview, true);
        }

        /// <summary>
        /// The preview of a resource image; null when the resource has none.
        /// </summary>
        public static BitmapImage ToPreview(Bitmap image)
        {
            if (image == null)
                return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                var preview = new BitmapImage();
                preview.BeginInit();
                preview.CacheOption = BitmapCacheOption.OnLoad;
                preview.StreamSource = stream;
                preview.EndInit();
                preview.Freeze();
                return preview;
            }
        }

        /// <summary>
        /// Read whole at once, so the file stays free to be deleted with its entry.
        /// </summary>
        private static BitmapImage ToPreview(Uri file)
        {
            var preview = new BitmapImage();
            preview.BeginInit();
            preview.CacheOption = BitmapCacheOption.OnLoad;
            preview.UriSource = file;
            preview.EndInit();
            preview.Freeze();
            return preview;
        }
    }
}
