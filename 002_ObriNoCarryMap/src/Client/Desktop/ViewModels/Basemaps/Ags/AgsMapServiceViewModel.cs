/*
 * Wraps a MapServer tile cache as a basemap. The constructor records the name, address and preview
 * and builds the StoredBaseLayer that a project saves. IsValid creates and connects the tile
 * service on its first call, and GetRenderersByMapView builds the renderer from that service.
 * SpatialReference, Units and Extent read the service, so they need a successful IsValid first.
 * Toggling IsVisible updates the stored layer and redraws through ShowMap. AgsMapAttribute, in the
 * same file, pairs a name with a service address.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Services;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Maps.Basemaps;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Basemaps.Ags
{
    internal sealed class AgsMapServiceViewModel : BasemapViewModel, IDisposable
    {
        private readonly string _mName;
        /// <summary>
        /// Null until IsValid connects. Units, SpatialReference, Extent, ImageServices and renderer
        /// creation all read it.
        /// </summary>
        private MapService _mapService;
        private bool _isVisible;

        private BitmapImage _preview;
        private bool _isDeletable;
        private readonly string _mUrl;
        /// <summary>
        /// Set in the constructor and never cleared, so IsActive stays true for the whole life of
        /// the object.
        /// </summary>
        private StoredBaseLayer _storedLayer;
        /// <summary>
        /// Cached renderer. The IsVisible setter swaps it out temporarily while it redraws.
        /// </summary>
        private RendererInfo _rendererInfo;

        /// <summary>
        /// Shown from the start; the choice is kept in a project under the service address.
        /// </summary>
        public AgsMapServiceViewModel(string name, string url, BitmapImage preview, bool isDeletable)
        {
            _mName = name;
            _mUrl = url;
            _preview = preview;
            _isDeletable = isDeletable;
            _isVisible = true;
            // The project keeps this basemap by its type, address and name. IsVisible starts out
            // true, matching _isVisible.
            _storedLayer = new StoredBaseLayer { Type = BaseMapType.AgsMapService, Url = url, WorkspaceName = name, IsVisible = _isVisible };
        }

        public override string Url
        {
            get { return _mUrl; }
        }

        public override SpatialReference SpatialReference
        {
            get
            {
                // Throws NullReferenceException if read before IsValid has created the service.
                return _mapService.SpatialReference;
            }
        }

        public override Envelope Extent
        {
            get
            {
                // Any failure while reading the full extent is rethrown as WmsLayerExportException
                // carrying only the message. The original exception object and its stack are not
                // passed on.
                Envelope result;
                try
                {
                    result = this._mapService.FullExtent;
                }
                catch (Exception e)
                {
                    throw new WmsLayerExportException(e.Message);
                }
                return result;
            }
        }

        /// <summary>
        /// Plain flag that callers set; nothing in this class reads it.
        /// </summary>
        public override bool IsInit
        {
            get;
            set;
        }

        public override BitmapImage Preview
        {
            get { return _preview; }
        }

        public override bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                // Setting the value it already has does nothing, so it raises no notification and
                // no redraw.
                if (_isVisible != value)
                {
                    _isVisible = value;
                    // Kept in step with the stored layer, so a saved project records the current
                    // visibility.
                    _storedLayer.IsVisible = value;
                    base.OnBooleanPropertyChanged("IsVisible", "", 0);
                    // IsActive is always true here, so every real change redraws.
                    if (IsActive)
                    {
                        // ShowMap(false) runs with an empty RendererInfo in place of the cached
                        // one. The cached one is then put back, so later draws keep the same
                        // renderer object.
                        RendererInfo rendererInfo = _rendererInfo;
                        _rendererInfo = new RendererInfo();
                        ShowMap(false);
                        _rendererInfo = rendererInfo;
                        return;
                    }
                }
            }
        }

        public override bool IsDeletable
        {
            get { return _isDeletable; }
        }

        public override string Name
        {
            get { return _mName; }
        }

        public override Units Units
        {
            get { return _mapService.Units; }
        }

        public override StoredBaseLayer StoredLayer
        {
            get
            {
                return _storedLayer;
            }
        }

        public override bool IsActive
        {
            // True whenever a stored layer exists, and the constructor always creates one.
            get { return (_storedLayer != null); }
        }

        /// <summary>
        /// Returns a new one-element array on every read. Its only element is null until IsValid
        /// has connected.
        /// </summary>
        public override IEnumerable<MapService> ImageServices => new MapService[] { _mapService };

        /// <summary>
        /// The renderer is made once per basemap; a hidden basemap gives none.
        /// </summary>
        public override Task<IEnumerable<IRenderer>> GetRenderersByMapView(IMapViewLightApi mapView)
        {
            // Rebuilt when nothing is cached or the cached info holds no Renderer.
            if (_rendererInfo == null || _rendererInfo.Renderer == null)
                _rendererInfo = new RendererInfo(_mapService.CreateRenderer(mapView.NativeMapView), RendererInfo.BaseMapPriority);
            // The renderer is built even for a hidden basemap; visibility only decides whether it
            // is returned, so showing it later needs no rebuild.
            return Task.FromResult<IEnumerable<IRenderer>>(IsVisible ? new IRenderer[] { _rendererInfo } : new IRenderer[0]);
        }

        /// <summary>
        /// The MapServer is read through its tile cache in the Web Mercator tiling scheme
        /// (tile/level/row/col under the service address). The service is made and connected on
        /// the first check, so nothing is asked of the network before the basemap is chosen; a
        /// refused connection leaves it unmade.
        /// </summary>
        public override async Task<bool> IsValid()
        {
            if (_mapService == null)
            {
                var service = new TemplateTileService();
                // Trailing slashes are trimmed before the tile path is added. An address ending in
                // "MapServer/" and one ending in "MapServer" both give
                // "MapServer/tile/${level}/${row}/${col}", and the ${...} markers are left for the
                // tile service to fill in.
                if (!await service.ConnectAsync(new TemplateTileServiceConnectionParameters { UrlTemplate = _mUrl.TrimEnd('/') + "/tile/${level}/${row}/${col}" }))
                {
                    // The unconnected service is disposed and _mapService stays null, so the next
                    // IsValid call tries again.
                    service.Dispose();
                    return false;
                }
                _mapService = service;
            }
            // Once created, the service is kept, and later calls only read its IsValid.
            return _mapService.IsValid;
        }

        public void Dispose()
        {
            // Null-conditional, so disposing a basemap that was never validated does nothing.
            _mapService?.Dispose();
        }
    }

    /// <summary>
    /// Attribute carrying a display name and a service address, both fixed at construction and
    /// read-only.
    /// </summary>
    [NotObfuscated]
    public class AgsMapAttribute : Attribute
    {
        private readonly string _name;
        private readonly string _url;

        public AgsMapAttribute(string name, string url)
        {
            _name = name;
            _url = url;
        }

        public string Name
        {
            get
            {
                return this._name;
            }
        }

        public string Url
        {
            get
            {
                return this._url;
            }
        }
    }
}
