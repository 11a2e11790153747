using System.Linq;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Legend;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The legend's commands on the selected layers: the map-level menu runs them on the whole
    /// selection, or on the one selected layer for the single-layer ones.
    /// </summary>
    internal sealed partial class RootMapViewModel
    {
        /// <summary>
        /// Creates the legend commands; called once when the root map is built.
        /// </summary>
        private void InitLegendCommands()
        {
            _rootLegendViewModel.RootMapViewModel = this;
            if (MapViewLightApiModel != null)
                MapViewLightApiModel.MapViewLightApiChanged += OnLegendMapViewChanged;
            OnLegendMapViewChanged();
            _zoomToLayersCommand = new DelegateCommand(ZoomToLayers, () => IsCanZoomToLayers);
            _removeLayersCommand = new DelegateCommand(RemoveLayers, () => IsRemovableLayers);
            _changeVisibleCommand = new DelegateCommand(ChangeVisible, () => IsMenuVisible);
            _propertiesCommand = new DelegateCommand(() => _selectedBaseLayers[0].PropertiesCommand.Execute(null), () => IsCanShowProperties);
            _showInFolderCommand = new DelegateCommand(() => _selectedBaseLayers[0].ShowInFolderCommand.Execute(null), () => IsCanShowInFolder);
            _objectFilteringCommand = new DelegateCommand(() => _selectedBaseLayers[0].ObjectFilteringCommand.Execute(null), () => IsCanObjectFiltering);
            _showFeatureListCommand = new DelegateCommand(() => _selectedBaseLayers[0].ShowFeatureListCommand.Execute(null), () => IsCanShowFeatureList);
            _exportLayersCommand = new DelegateCommand(() => _selectedBaseLayers[0].ExportDataCommand.Execute(null), () => IsExportLayers);
        }

        /// <summary>
        /// The legend follows the scale of the map view it is given.
        /// </summary>
        private void OnLegendMapViewChanged()
        {
            if (MapViewLightApi == null)
                return;
            MapViewLightApi.OnViewChanged -= OnLegendViewChanged;
            MapViewLightApi.OnViewChanged += OnLegendViewChanged;
        }

        private void OnLegendViewChanged(object sender, System.EventArgs e)
        {
            var transformation = MapViewLightApi.NativeMapView.Transformation;
            if (MapViewLightApi.NativeMapView.IsInitialize && transformation != null)
                _rootLegendViewModel.SetScale(transformation.Scale);
        }

        /// <summary>
        /// Lets the menu ask the legend commands again after the selection changed.
        /// </summary>
        public void RefreshLegendCommands()
        {
            foreach (var command in new[] { _zoomToLayersCommand, _removeLayersCommand, _changeVisibleCommand, _propertiesCommand, _showInFolderCommand, _objectFilteringCommand, _showFeatureListCommand, _exportLayersCommand }.OfType<DelegateCommand>())
                command.OnCanExecuteChanged();
        }

        /// <summary>
        /// Moves the view to the extent that holds every selected layer that has one.
        /// </summary>
        private void ZoomToLayers()
        {
            var extents = _selectedBaseLayers.Where(layer => layer.IsCanZoomToLayer && layer.IsValidExtent).Select(layer => layer.Extent).Where(extent => extent != null).ToArray();
            if (extents.Length == 0 || MapViewLightApi == null)
                return;
            var extent = new Envelope(extents[0]);
            extent.Expand(extents.Skip(1));
            MapViewLightApi.MoveToExtent(extent, true);
        }

        private void RemoveLayers()
        {
            foreach (var layer in _selectedBaseLayers.ToArray())
                _rootLegendViewModel.Remove(layer);
            SelectedItems = null;
        }

        /// <summary>
        /// Shows the selected layers when any of them is hidden, else hides them all.
        /// </summary>
        private void ChangeVisible()
        {
            var visible = _selectedBaseLayers.Any(layer => layer.IsVisible != true);
            foreach (var layer in _selectedBaseLayers)
                layer.IsVisible = visible;
        }
    }
}
