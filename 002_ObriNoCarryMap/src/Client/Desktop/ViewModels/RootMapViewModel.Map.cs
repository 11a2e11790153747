using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Controls;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The map-side half of the root map: the active map, the owner screen, the root rebuild and
    /// the renderers and start-up the map view asks of it.
    /// </summary>
    internal sealed partial class RootMapViewModel
    {
        private MapViewModel _activeMapViewModel;

        /// <summary>
        /// The map shown in the view; null until a map is opened.
        /// </summary>
        public MapViewModel ActiveMapViewModel
        {
            get { return _activeMapViewModel; }
            set { SetProperty(ref _activeMapViewModel, value); }
        }

        /// <summary>
        /// The main map screen this root map belongs to.
        /// </summary>
        private MapsViewModel ViewModel => App.MapsViewModel;

        /// <summary>
        /// The identify tool counts as active while its tab is selected.
        /// </summary>
        public bool IsIdentifyToolActive => IsIdentify || SelectedTabItem == _identifyTab;

        /// <summary>
        /// Refreshes the legend menu flags from the selection: commands on several layers need at
        /// least one layer, single-layer commands need exactly one unlocked layer.
        /// </summary>
        private void UpdateUiStatus()
        {
            bool anyLayer = _selectedBaseLayers != null && _selectedBaseLayers.Length > 0;
            IsMenuVisible = anyLayer;
            IsCanZoomToLayers = anyLayer && _selectedBaseLayers.Any(layer => layer.IsCanZoomToLayer);
            IsRemovableLayers = anyLayer && _selectedBaseLayers.All(layer => layer.IsRemovable);
            IsExportLayers = _isOneLayerSelected && _selectedBaseLayers[0].IsExportData;
            IsCanShowProperties = _isOneLayerSelected && _selectedBaseLayers[0].IsCanShowProperties;
            IsCanShowInFolder = _isOneLayerSelected && _selectedBaseLayers[0].IsCanShowInFolder;
            IsCanObjectFiltering = _isOneLayerSelected && _selectedBaseLayers[0].IsCanObjectFiltering;
            IsCanShowFeatureList = _isOneLayerSelected && _selectedBaseLayers[0].IsCanShowFeatureList;
            // An empty name tells bindings that every property may have changed.
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Makes the first core map, the basemap when there is one, the root whenever the core
        /// maps change: a map opened or closed, a basemap chosen.
        /// </summary>
        private void OnCoreMapsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RootMap = _coreMaps.FirstOrDefault();
            NotifyChanged(nameof(RootMap));
            NotifyChanged(nameof(MapTitle));
        }

        /// <summary>
        /// Starts the root on the map view, keeping the scale.
        /// </summary>
        private Task ChangeRoot()
        {
            if (RootMap != null && MapViewLightApi != null)
                RootMap.Init(MapViewLightApi, null, true);
            return Task.FromResult(0);
        }

        public void Init(IMapViewLightApi mapView, Envelope extent = null, bool keepScale = false)
        {
            mapView.Init(extent ?? Extent, SpatialReference, Units, keepScale);
            IsInit = true;
        }

        /// <summary>
        /// The renderers of every core map in order; the view is started once here, not by each map.
        /// </summary>
        public async Task<IEnumerable<IRenderer>> GetRenderers(IMapViewLightApi mapView, bool init)
        {
            if (init)
                Init(mapView);
            var renderers = new List<IRenderer>();
            foreach (var map in _coreMaps.ToArray())
                renderers.AddRange(await map.GetRenderers(mapView, false));
            return renderers;
        }

        public void Dispose()
        {
            RemoveSourceMaps();
            foreach (var map in _coreMaps.OfType<IDisposable>())
                map.Dispose();
        }
    }
}
