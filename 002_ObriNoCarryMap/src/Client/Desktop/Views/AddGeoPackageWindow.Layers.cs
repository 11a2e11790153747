/*
 * Shows the layers of a GeoPackage, filtered by geometry kind and by a case-insensitive name
 * search. Each filter change rebuilds DataContext from the full _layers list through UpdateLayers.
 * The selection buttons and SelectedLayers work only on the list that is currently shown. A layer
 * hidden by a filter keeps its check but is not returned. OK sets IsOk and closes the window.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    /// <summary>
    /// The layers of a GeoPackage, filtered by geometry and name; the checked ones are added.
    /// </summary>
    public partial class AddGeoPackageWindow
    {
        private readonly List<GeoPackageLayerInfoViewModel> _layers;

        public AddGeoPackageWindow(List<GeoPackageLayerInfoViewModel> layers)
        {
            _layers = layers;
            // All three geometry kinds start switched on, so the first list is filtered only by
            // the query and the empty search text.
            _isPointFilter = _isLineFilter = _isPolygonFilter = true;
            _filterInfo = new FilterGPKGLayerInfo();
            // Each geometry button flips its own flag and rebuilds the shown list at once.
            PointFilterButton.Click += (s, e) => { _isPointFilter = !_isPointFilter; UpdateLayers(); };
            LineFilterButton.Click += (s, e) => { _isLineFilter = !_isLineFilter; UpdateLayers(); };
            PolygonFilterButton.Click += (s, e) => { _isPolygonFilter = !_isPolygonFilter; UpdateLayers(); };
            // For example, with points off and "road" typed, Select all checks only the line and
            // polygon layers whose names contain "road".
            SelectAllButton.Click += (s, e) => ShownLayers.ForEach(layer => layer.IsSelected = true);
            DeselectButton.Click += (s, e) => ShownLayers.ForEach(layer => layer.IsSelected = false);
            InvertSelectionButton.Click += (s, e) => ShownLayers.ForEach(layer => layer.IsSelected = !layer.IsSelected);
            TextBoxForFiltering.TextChanged += (s, e) => UpdateLayers();
            ImportToExistingLayerCheckBox.Content = Application.Current.Localization.GeoPackageLocalization.SelectImportToAnExistingLayer;
            OkButton.Click += (s, e) => { IsOk = true; Close(); };
            // Sets DataContext before the window is shown; until then ShownLayers is empty.
            UpdateLayers();
        }

        /// <summary>
        /// The checked layers, among those the filter shows.
        /// </summary>
        public List<GeoPackageLayerInfoViewModel> SelectedLayers => ShownLayers.Where(layer => layer.IsSelected).ToList();

        /// <summary>
        /// The chosen layers go into the layers of the GeoPackage already open rather than open as
        /// a map of their own.
        /// </summary>
        public bool IsImportToExistingLayer => ImportToExistingLayerCheckBox.IsChecked == true;

        /// <summary>
        /// While DataContext is null, this gives an empty list, so the buttons do nothing and
        /// SelectedLayers is empty.
        /// </summary>
        private List<GeoPackageLayerInfoViewModel> ShownLayers => (List<GeoPackageLayerInfoViewModel>)DataContext ?? new List<GeoPackageLayerInfoViewModel>();

        private void UpdateLayers()
        {
            _filterInfo.IsPointsSelected = _isPointFilter;
            _filterInfo.IsLinesSelected = _isLineFilter;
            _filterInfo.IsPolygonsSelected = _isPolygonFilter;
            _filterInfo.FilterString = TextBoxForFiltering.Text;
            // The name match is a substring search that ignores case, so "Road" matches
            // "main_roads". Empty or null text keeps every layer the query returns.
            DataContext = _filterInfo.Query(_layers)
                .Where(layer => string.IsNullOrEmpty(_filterInfo.FilterString) || layer.Name.IndexOf(_filterInfo.FilterString, System.StringComparison.OrdinalIgnoreCase) >= 0)
                .ToList();
        }
    }
}
