using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Alravex.eLiteMap.Carto;
using CM.WpfApplication.Common;
using Alravex.eLiteMap.Geodatabase.GDAL;
using Alravex.eLiteMap.Geometry;
using Microsoft.Win32;
using ObriNo.CarryMap.Adapters.Domain.Feature;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Views;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Creating a feature (draw its geometry, then fill in its card) and drawing graphic notes on
    /// the main map screen.
    /// </summary>
    internal sealed partial class MapsViewModel
    {
        private FeatureLayer _createFeatureLayer;

        /// <summary>
        /// Starts drawing a new feature of the layer on the map.
        /// </summary>
        public void StartCreateFeature(FeatureLayer featureLayer)
        {
            _createFeatureLayer = featureLayer;
            var geometryType = featureLayer.FeatureClass.GeometryType;
            // Lines and polygons are drawn as the options say; with no method set there, it is asked.
            if (_geometryDrawingMethodViewModel == null)
                _geometryDrawingMethodViewModel = new GeometryDrawingMethodViewModel();
            _geometryDrawingMethodViewModel.GeometryDrawingMethod = AppViewModel.Instance.OptionsViewModel.GeometryDrawingMethod;
            if (geometryType != GeometryType.Point && _geometryDrawingMethodViewModel.GeometryDrawingMethod == GeometryDrawingMethods.Undefined)
            {
                var methodWindow = new GeometryDrawingMethodWindow { Owner = App.RootWindow, DataContext = _geometryDrawingMethodViewModel };
                methodWindow.ShowDialog();
                if (methodWindow.IsCancel)
                    return;
            }
            CurrentMapTool = geometryType == GeometryType.Point ? MapTool.PointEditor
                : geometryType == GeometryType.Polygon ? MapTool.PolygonEditor : MapTool.PolylineEditor;
            InCreateMode = true;
            RootMapViewModel.StartDrawing(geometryType, null);
        }

        /// <summary>
        /// Ends the drawing and opens the card of the new feature.
        /// </summary>
        public void FinishCreateFeature()
        {
            var geometry = RootMapViewModel.EndDrawing();
            InCreateMode = false;
            CurrentMapTool = MapTool.Undefined;
            _createFeatureViewModel = new CreateFeatureViewModel(_createFeatureLayer, geometry);
            _createFeatureWindow = new CreateFeatureWindow { Owner = App.RootWindow, DataContext = _createFeatureViewModel };
            _createFeatureViewModel.EditFinished += (s, e) =>
            {
                _createFeatureWindow.Close();
                MapViewLightApi?.Refresh();
            };
            _createFeatureWindow.Show();
        }

        /// <summary>
        /// Starts a graphic note of the kind (MapTool.FreehandMark, TextMark, ArrowMark); closing
        /// the note window with its title-bar button is Cancel.
        /// </summary>
        public void StartNote(GraphicNote note)
        {
            var notes = RootMapViewModel.EnsureGraphicNotes();
            if (notes == null)
                return;
            CurrentMapTool = note == GraphicNote.FreehandMark ? MapTool.FreehandMark
                : note == GraphicNote.TextMark ? MapTool.TextMark : MapTool.ArrowMark;
            InNoteCreatingMode = true;
            notes.StartNote(note);
            _noteOptionsWindow = new NoteOptionsWindow { Owner = App.RootWindow, DataContext = notes };
            notes.NoteOptonsWindowClosed = (s, e) =>
            {
                InNoteCreatingMode = false;
                CurrentMapTool = MapTool.Undefined;
                _noteOptionsWindow?.Close();
            };
            _noteOptionsWindow.Closed += (s, e) =>
            {
                _noteOptionsWindow = null;
                if (InNoteCreatingMode)
                    notes.CancelEditCommand.Execute(null);
            };
            _noteOptionsWindow.Show();
        }

        private ICommand _createFeatureCommand;
        private ICommand _finishCreateFeatureCommand;

        /// <summary>
        /// Starts a new feature in the feature layer selected in the legend.
        /// </summary>
        public ICommand CreateFeatureCommand => _createFeatureCommand ?? (_createFeatureCommand = new RelayCommand(_ => StartCreateFeature(SelectedFeatureLayer), _ => CanCreateFeature && !InCreateMode && SelectedFeatureLayer != null));

        /// <summary>
        /// Ends the drawing of the new feature and opens its card.
        /// </summary>
        public ICommand FinishCreateFeatureCommand => _finishCreateFeatureCommand ?? (_finishCreateFeatureCommand = new RelayCommand(_ => FinishCreateFeature(), _ => InCreateMode));

        private FeatureLayer SelectedFeatureLayer => RootMapViewModel?.SelectedItems?.OfType<Legend.LayerViewModel>().FirstOrDefault()?.Layer as FeatureLayer;

        private ICommand _noteCommand;

        /// <summary>
        /// The note tools (MapTool.FreehandMark, TextMark, ArrowMark), with the kind of note as
        /// parameter.
        /// </summary>
        public ICommand NoteCommand => _noteCommand ?? (_noteCommand = new RelayCommand(p => StartNote((GraphicNote)p), p => p is GraphicNote && MapViewLightApi != null && !InNoteCreatingMode));

        private ICommand _importDataCommand;

        /// <summary>
        /// The import tool (MapTool.ImportData): a GeoPackage joins the map with the layers chosen.
        /// </summary>
        public ICommand ImportDataCommand => _importDataCommand ?? (_importDataCommand = new DelegateCommand(async () => await AddGeoPackageAsync()));

        /// <summary>
        /// Asks a GeoPackage and its layers; the package is opened in the project and the layers
        /// not chosen are hidden, or the chosen layers are imported into the layers of the
        /// GeoPackage open in the project.
        /// </summary>
        public async Task AddGeoPackageAsync()
        {
            var dialog = new OpenFileDialog { Filter = SelectFileControl.IS_GPKG_STRING_FORMAT };
            if (dialog.ShowDialog() != true)
                return;
            List<GeoPackageLayerInfoViewModel> layers;
            using (var workspace = GDALWorkspace.Open(dialog.FileName, "GPKG"))
                layers = GeoPackageLayerInfoViewModel.Read(workspace);
            var target = RootMapViewModel.SourceMaps.OfType<GpkgMap>().LastOrDefault();
            var window = new AddGeoPackageWindow(layers) { Owner = App.RootWindow };
            window.ImportToExistingLayerCheckBox.IsEnabled = target != null;
            window.ShowDialog();
            if (!window.IsOk)
                return;
            var chosen = new HashSet<string>(window.SelectedLayers.Select(layer => layer.Name));
            if (window.IsImportToExistingLayer)
            {
                var geometries = window.SelectedLayers.Select(layer => layer.GeometryType).Distinct().ToList();
                ImportGpkg(dialog.FileName, chosen, target.Source, geometries.Count != 1 ? ImportLayerType.Table
                    : geometries[0] == GeometryType.Polygon ? ImportLayerType.Polygon
                    : geometries[0] == GeometryType.Polyline ? ImportLayerType.Line : ImportLayerType.Point);
                return;
            }
            await OpenFilesAsync(new[] { dialog.FileName });
            var map = RootMapViewModel.SourceMaps.OfType<GpkgMap>().LastOrDefault(gpkgMap => gpkgMap.Source == dialog.FileName);
            if (map == null)
                return;
            foreach (var layer in (await map.GetMap()).Layers)
                layer.IsVisible = chosen.Contains(layer.Name);
            MapViewLightApi?.Refresh();
        }

        /// <summary>
        /// Imports the layers named of a GeoPackage into the package given, which is open in the
        /// project (new classes or classes of the same geometry); with IsAddToProject the map
        /// view then shows the data.
        /// </summary>
        public void ImportGpkg(string sourceGpkgPath, ICollection<string> layerNames, string targetGpkgPath, ImportLayerType importType)
        {
            var importViewModel = new ImportGpkgViewModel(sourceGpkgPath, targetGpkgPath, importType, layerNames);
            var window = new ImportGpkgWindow { Owner = App.RootWindow, DataContext = importViewModel };
            var progressWindow = new ImportWindow { Owner = App.RootWindow, DataContext = importViewModel.ImportGpkgProgressorViewModel };
            importViewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(ImportGpkgViewModel.IsImporting) && importViewModel.IsImporting)
                    progressWindow.Show();
            };
            importViewModel.Imported += (path, names) =>
            {
                // New classes join the open map as layers, and the legend lists them.
                RootMapViewModel.SourceMaps.OfType<GpkgMap>().FirstOrDefault(map => map.Source == path)?.AddLayers(names);
                RootMapViewModel.RootLegendViewModel.Reload();
                MapViewLightApi?.Refresh();
            };
            window.ShowDialog();
        }
    }
}
