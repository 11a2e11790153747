/*
 * Provides a Web Map Service as a basemap. The constructor records the name, address and preview
 * and builds the StoredBaseLayer saved with a project. IsValid connects a WmsImageService on its
 * first call, and the renderer comes from that service. Reference, units, extent and image
 * services all read the service, so they depend on a successful IsValid. Extent failures are
 * logged and rethrown as WmsServiceErrorException. Visibility changes go to the stored layer and
 * trigger a redraw.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Services;
using ObriNo.CarryMap.Client.Desktop.Core;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Maps;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Maps.Basemaps;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Maps.Basemaps
{
    /// <summary>
    /// Web Mapping Service baseni mapasi.
    /// </summary>
    internal sealed class WmsBasemapViewModel : BasemapViewModel, IDisposable
    {
        /// <summary>
        /// Null until IsValid connects; the members that read it throw before then.
        /// </summary>
        private MapService _mapService;
        private BitmapImage _preview;
        private RendererInfo _rendererInfo;
        private StoredBaseLayer _storedLayer;
        private readonly string _url;
        private readonly string _name;
        private bool _isVisible;

        /// <summary>
        /// Shown from the start; the choice is kept in a project under the service address.
        /// </summary>
        public WmsBasemapViewModel(string name, string url, BitmapImage preview)
        {
            _name = name;
            _url = url;
            _preview = preview;
            _isVisible = true;
            // The project keeps this basemap by type WebMapService plus its address and name, with
            // visibility starting as true.
            _storedLayer = new StoredBaseLayer { Type = BaseMapType.WebMapService, Url = url, WorkspaceName = name, IsVisible = _isVisible };
        }

        public override string Url
        {
            get { return _url; }
        }

        public override Units Units
        {
            // Throws if read before IsValid has created the service.
            get { return _mapService.Units; }
        }

        public override SpatialReference SpatialReference
        {
            get
            {
                return _mapService.SpatialReference;
            }
        }

        public override Envelope Extent
        {
            get
            {
                Envelope result;
                try
                {
                    result = _mapService.FullExtent;
                }
                catch (Exception ex)
                {
                    // Logged first and then rethrown with only the message. The caller gets
                    // WmsServiceErrorException, while the log keeps the original exception.
                    ClientLoger.Instance.ReportException(ex);
                    throw new WmsServiceErrorException(ex.Message);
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

        public override string Name
        {
            get { return _name; }
        }

        public override bool IsVisible
        {
            get
            {
                return _isVisible;
            }

            set
            {
                // A set to the same value returns before any notification or redraw.
                if (_isVisible == value)
                {
                    return;
                }

                _isVisible = value;
                // Kept in step so a saved project records the current visibility.
                _storedLayer.IsVisible = value;
                base.OnBooleanPropertyChanged("IsVisible", "", 0);
                // Always true, because the constructor sets the stored layer and nothing clears
                // it.
                if (IsActive)
                {
                    // The cached renderer is swapped for an empty RendererInfo while
                    // ShowMap(false) runs, then restored so later draws reuse it.
                    RendererInfo rendererInfo = _rendererInfo;
                    _rendererInfo = new RendererInfo();
                    ShowMap(false);
                    _rendererInfo = rendererInfo;
                }
            }
        }

        public override BitmapImage Preview
        {
            get { return _preview; }
        }

        /// <summary>
        /// Every WMS basemap is one the user added, so it can be taken off the list.
        /// </summary>
        public override bool IsDeletable
        {
            get { return true; }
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
            get { return (_storedLayer != null); }
        }

        /// <summary>
        /// Returns a new array on each read; its element is null until IsValid has connected.
        /// </summary>
        public override IEnumerable<MapService> ImageServices => new MapService[] { _mapService };

        /// <summary>
        /// The renderer is made once per basemap; a hidden basemap gives none.
        /// </summary>
        public override Task<IEnumerable<IRenderer>> GetRenderersByMapView(IMapViewLightApi mapView)
        {
            // Built on first use, or when the cached info holds no renderer.
            if (_rendererInfo == null || _rendererInfo.Renderer == null)
                _rendererInfo = new RendererInfo(_mapService.CreateRenderer(mapView.NativeMapView), RendererInfo.BaseMapPriority);
            // Built even while hidden; visibility only decides whether it is returned.
            return Task.FromResult<IEnumerable<IRenderer>>(IsVisible ? new IRenderer[] { _rendererInfo } : new IRenderer[0]);
        }

        /// <summary>
        /// The service is made and connected on the first check, so nothing is asked of the
        /// network before the basemap is chosen; a refused connection leaves it unmade.
        /// </summary>
        public override async Task<bool> IsValid()
        {
            if (_mapService == null)
            {
                var service = new WmsImageService();
                // The address is passed exactly as stored, with no trimming or path added.
                if (!await service.ConnectAsync(_url))
                {
                    // The failed service is disposed and the field stays null, so each later check
                    // retries the connection.
                    service.Dispose();
                    return false;
                }
                _mapService = service;
            }
            // Once connected, the service is kept and only its IsValid is read again.
            return _mapService.IsValid;
        }

        public void Dispose()
        {
            // Does nothing if IsValid never created a service.
            _mapService?.Dispose();
        }
    }
}
