/*
 * Provides OpenStreetMap as a fixed basemap. Its name, Web Mercator reference and world extent are
 * constants, its address comes from the library's OpenStreetMap URL template, and its tile service
 * is created on the first IsValid call. Visibility changes go to the stored layer saved with a
 * project and trigger a redraw. The renderer is built once and reused, and the basemap cannot be
 * deleted from the list.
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

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Basemaps
{
    /// <summary>
    /// OpenStreetMap basemap.
    /// </summary>
    internal sealed class OsmBaseMapViewModel : BasemapViewModel, IDisposable
    {
        /// <summary>
        /// Saved in the stored layer. Name returns the same text, but through a separate literal.
        /// </summary>
        private const string WorkspaceName = "OpenStreetMap";
        /// <summary>
        /// Null until IsValid runs. Units and renderer creation read it.
        /// </summary>
        private OsmTileService _osmTileService;
        private bool _isVisible;
        private readonly BitmapImage _preview;
        private StoredBaseLayer _storedLayer;
        private RendererInfo _rendererInfo;

        /// <summary>
        /// Shown from the start; the choice is kept in a project under the workspace name.
        /// </summary>
        public OsmBaseMapViewModel(BitmapImage preview)
        {
            _preview = preview;
            _isVisible = true;
            // Url here is the property below. It reads only the library's static template, so it
            // already has its value during construction.
            _storedLayer = new StoredBaseLayer { Type = BaseMapType.OsmBaseMap, Url = Url, WorkspaceName = WorkspaceName, IsVisible = _isVisible };
        }

        public override bool IsDeletable
        {
            get { return false; }
        }

        public override SpatialReference SpatialReference
        {
            get
            {
                // A constant, so unlike Units it can be read before IsValid.
                return SpatialReference.WebMercator;
            }
        }

        public override Envelope Extent
        {
            get
            {
                // 20037508.342789 m is the Web Mercator bound on both axes, half the equator's
                // length in that projection. The envelope is therefore a square covering the whole
                // map.
                return new Envelope(-20037508.342789, -20037508.342789, 20037508.342789, 20037508.342789, SpatialReference.WebMercator);
            }
        }

        /// <summary>
        /// Plain flag that callers set; this class never reads it.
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

        public override string Name
        {
            get { return "OpenStreetMap"; }
        }

        public override bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                // A set to the same value returns early, with no notification and no redraw.
                if (_isVisible == value) return;

                _isVisible = value;
                _storedLayer.IsVisible = value;
                base.OnBooleanPropertyChanged("IsVisible", "", 0);
                // Always true, because the stored layer is set in the constructor and never
                // cleared.
                if (IsActive)
                {
                    // The cached renderer is swapped for an empty RendererInfo while
                    // ShowMap(false) runs and then put back, so later draws keep the same
                    // renderer.
                    RendererInfo rendererInfo = _rendererInfo;
                    _rendererInfo = new RendererInfo();
                    ShowMap(false);
                    _rendererInfo = rendererInfo;
                }
            }
        }

        public override Units Units
        {
            // Throws if read before IsValid has created the tile service.
            get { return _osmTileService.Units; }
        }

        public override StoredBaseLayer StoredLayer
        {
            get
            {
                return _storedLayer;
            }
        }

        public override string Url
        {
            get { return TemplateTileServiceConnectionParameters.OpenStreetmap.UrlTemplate; }
        }

        public override bool IsActive
        {
            get
            {
                return (_storedLayer != null);
            }
        }

        /// <summary>
        /// Returns a new array on each read; its element is null until IsValid has run.
        /// </summary>
        public override IEnumerable<MapService> ImageServices => new MapService[] { _osmTileService };

        /// <summary>
        /// The renderer is made once per basemap; a hidden basemap gives none.
        /// </summary>
        public override Task<IEnumerable<IRenderer>> GetRenderersByMapView(IMapViewLightApi mapView)
        {
            // Built on first use, or whenever the cached info has no renderer.
            if (_rendererInfo == null || _rendererInfo.Renderer == null)
                _rendererInfo = new RendererInfo(_osmTileService.CreateRenderer(mapView.NativeMapView), RendererInfo.BaseMapPriority);
            // Built even while hidden; visibility only decides whether the renderer is returned.
            return Task.FromResult<IEnumerable<IRenderer>>(IsVisible ? new IRenderer[] { _rendererInfo } : new IRenderer[0]);
        }

        /// <summary>
        /// The tile service is made and connected on the first check, so nothing is asked of the
        /// network before the basemap is chosen.
        /// </summary>
        public override async Task<bool> IsValid()
        {
            if (_osmTileService == null)
            {
                var service = new OsmTileService();
                // No result of ConnectAsync is used. The service is kept either way, and its own
                // IsValid gives the answer.
                await service.ConnectAsync();
                _osmTileService = service;
            }
            return _osmTileService.IsValid;
        }

        public void Dispose()
        {
            // Does nothing if IsValid never ran.
            _osmTileService?.Dispose();
        }
    }
}
