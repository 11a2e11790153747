using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using CM.WpfApplication.Common;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Models;
using ObriNo.CarryMap.Client.Desktop.Views;
using Geometry = Alravex.eLiteMap.Geometry.Geometry;
using Point = Alravex.eLiteMap.Geometry.Point;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The navigation and measuring members of the main map screen: zoom, taps on the map, the
    /// measuring modes and the compass.
    /// </summary>
    internal sealed partial class MapsViewModel
    {
        private const int MeasureElementId = 1;

        /// <summary>
        /// The map points tapped since measuring started, in the map view's spatial reference.
        /// </summary>
        private readonly List<Point> _measurePoints = new List<Point>();
        private GraphicsRenderer _measureRenderer;
        private IMapViewLightApi _mapViewLightApi;
        private ICommand _measureCommand;

        public MapsViewModel()
        {
            _maps = new System.Collections.ObjectModel.ObservableCollection<ObriNo.CarryMap.Engine.Carto.IMap>();
            _mapViewLightApiModel = new MapViewLightApiModel();
            // Azimuths are counted from true north, in degrees (see GetAzimuth).
            _azimuthViewModel = new AzimuthViewModel
            {
                SelectedBase = new AzimuthViewModel.AzimuthBase { UIName = "true north" },
                SelectedUnit = new AzimuthViewModel.AzimuthUnit { UIAbbr = "°" }
            };
            _radiusViewModel = new RadiusViewModel();

            _zoomInCommand = new DelegateCommand(() => MapViewLightApi.LevelZoom(true), () => MapViewLightApi != null);
            _zoomOutCommand = new DelegateCommand(() => MapViewLightApi.LevelZoom(false), () => MapViewLightApi != null);
            _userTapOnMapCommand = new RelayCommand(p => UserTapOnMap((System.Windows.Point)p),
                p => p is System.Windows.Point && (IsMeasuring || InCreateMode || CurrentMapTool == MapTool.TextMark || RootMapViewModel?.IsIdentifyToolActive == true));
            _escapeCommand = new DelegateCommand(StopMeasuring);
            _showAllObjectsHereCommand = new RelayCommand(p => ShowIdentify((System.Windows.Point)p, true, false), p => p is System.Windows.Point && IsCanShowAllObjectsHere);
            _showCoordinate = new RelayCommand(p => ShowIdentify((System.Windows.Point)p, false, true), p => p is System.Windows.Point && IsCanShowCoordinateHere);
            _measureCommand = new RelayCommand(p => StartMeasuring((MapTool)p), p => p is MapTool && CanMeasure);
        }

        /// <summary>
        /// Starts one of the measuring tools (MapTool.DistanceMeasure, AreaMeasure, AzimuthMeasure,
        /// RadiusMeasure); the same tool again stops it.
        /// </summary>
        public ICommand MeasureCommand { get { return _measureCommand; } }

        /// <summary>
        /// The control behind MapViewLightApi; the printer reads its extent.
        /// </summary>
        public MapViewLight MapViewLight => MapViewLightApi as MapViewLight;

        /// <summary>
        /// The engine maps drawn on the map view, in the order they were opened.
        /// </summary>
        public IEnumerable<Alravex.eLiteMap.Carto.Map> EngineMaps => _rendererMaps?.Values ?? Enumerable.Empty<Alravex.eLiteMap.Carto.Map>();

        /// <summary>
        /// Linear unit of the distance and radius readouts.
        /// </summary>
        public Units RadiusUnitMeasure
        {
            get { return _radiusUnitMeasure; }
            set
            {
                _radiusUnitMeasure = value;
                Remeasure();
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(RadiusUnitMeasureString)));
            }
        }

        /// <summary>
        /// Unit of the area readout.
        /// </summary>
        public AreaUnits AreaUnitMeasure
        {
            get { return _areaUnitMeasure; }
            set
            {
                _areaUnitMeasure = value;
                Remeasure();
            }
        }

        /// <summary>
        /// Called when the map view is handed over: the model the map tools share gets it too, and
        /// the compass follows its view changes.
        /// </summary>
        private void SetMapViewLightApi(IMapViewLightApi value)
        {
            if (_mapViewLightApi != null)
                _mapViewLightApi.OnViewChanged -= OnMapViewChanged;
            _mapViewLightApi = value;
            _measureRenderer = null;
            _mapViewLightApiModel.MapViewLightApi = value;
            if (_mapViewLightApi != null)
                _mapViewLightApi.OnViewChanged += OnMapViewChanged;
            IsCanShowAllObjectsHere = value != null;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MapViewLightApi)));
            UpdateCommandStatus();
        }

        private void OnMapViewChanged(object sender, EventArgs e)
        {
            var transformation = MapViewLightApi?.NativeMapView?.Transformation;
            if (transformation == null)
                return;
            _currentMapRotation = transformation.Rotation;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CompassRotation)));
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsCompassVisible)));
        }

        /// <summary>
        /// Turns the map back to north.
        /// </summary>
        public void ResetRotation()
        {
            MapViewLightApi?.ChangeRotation(0);
        }

        private void StartMeasuring(MapTool tool)
        {
            bool same = IsMeasuring && _usedMapTool == tool;
            StopMeasuring();
            if (same)
                return;

            _usedMapTool = tool;
            CurrentMapTool = tool;
            IsDistanceMeasuring = tool == MapTool.DistanceMeasure;
            IsAreaMeasuring = tool == MapTool.AreaMeasure;
            IsAzimuthMeasuring = tool == MapTool.AzimuthMeasure;
            IsRadiusMeasuring = tool == MapTool.RadiusMeasure;
            IsMeasuring = IsDistanceMeasuring || IsAreaMeasuring || IsAzimuthMeasuring || IsRadiusMeasuring;
            _radiusViewModel.IsRadiusEnabled = IsRadiusMeasuring;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MeasuredRow)));
        }

        /// <summary>
        /// Leaves the measuring mode and takes its drawing off the map.
        /// </summary>
        private void StopMeasuring()
        {
            _measurePoints.Clear();
            _measureRenderer?.RemoveAllElements();
            _measuredValue = 0;
            RadiusMeasuredValueString = ZERO_STRING;
            _radiusViewModel.IsRadiusEnabled = false;
            IsDistanceMeasuring = IsAreaMeasuring = IsAzimuthMeasuring = IsRadiusMeasuring = false;
            IsMeasuring = false;
            _usedMapTool = MapTool.Undefined;
            CurrentMapTool = MapTool.Undefined;
            MapViewLightApi?.Refresh();
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MeasuredRow)));
        }

        /// <summary>
        /// While measuring, a tap adds a point to the measured figure (azimuth and radius take two
        /// points: a third tap starts a new measurement); while creating a feature it adds a vertex,
        /// a text note is put where tapped, and with the identify tool it identifies.
        /// </summary>
        private void UserTapOnMap(System.Windows.Point mapPosition)
        {
            if (InCreateMode)
            {
                RootMapViewModel.AddDrawingPoint(new Point(mapPosition.X, mapPosition.Y));
                return;
            }
            if (CurrentMapTool == MapTool.TextMark)
            {
                var screenPosition = MapViewLightApi.NativeMapView.Transformation.MapToDevice(new[] { new Point(mapPosition.X, mapPosition.Y) })[0];
                RootMapViewModel.GraphicNoteViewModel?.SetTextNotePosition(new System.Windows.Point(screenPosition.X, screenPosition.Y));
                return;
            }
            if (!IsMeasuring)
            {
                IdentifyOnTap(mapPosition);
                return;
            }
            if ((IsAzimuthMeasuring || IsRadiusMeasuring) && _measurePoints.Count == 2)
                _measurePoints.Clear();
            _measurePoints.Add(new Point(mapPosition.X, mapPosition.Y));
            Remeasure();
        }

        private void Remeasure()
        {
            var spatialReference = MapViewLightApi?.NativeMapView?.Transformation.SpatialReference;
            if (spatialReference == null || _measurePoints.Count == 0)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(MeasuredRow)));
                return;
            }

            var points = _measurePoints.ToArray();
            Geometry shape = null;
            if (IsDistanceMeasuring && points.Length > 1)
            {
                shape = new Geometry(GeometryType.Polyline, points, spatialReference);
                _measuredValue = shape.GeodesicLength(_radiusUnitMeasure);
            }
            else if (IsAreaMeasuring && points.Length > 2)
            {
                shape = new Geometry(GeometryType.Polygon, points, spatialReference);
                // The geodesic area is signed by the ring's direction; its size is shown.
                _measuredValue = Math.Abs(shape.GeodesicArea(_areaUnitMeasure));
            }
            else if (IsAzimuthMeasuring && points.Length > 1)
            {
                shape = new Geometry(GeometryType.Polyline, points, spatialReference);
                _measuredValue = GetAzimuth(points[0], points[1], spatialReference);
            }
            else if (IsRadiusMeasuring)
            {
                var center = new Geometry(GeometryType.Point, new[] { points[0] }, spatialReference);
                double radius = points.Length > 1
                    ? center.GeodesicDistance(new Geometry(GeometryType.Point, new[] { points[1] }, spatialReference), _radiusUnitMeasure)
                    : 0;
                RadiusMeasuredValueString = radius.ToString("F3");
                // A centre alone hides the ring of the measurement before.
                _radiusViewModel.CreateRadius(radius > 0 ? center : null, radius, _radiusUnitMeasure);
            }

            DrawMeasured(shape);
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MeasuredRow)));
        }

        /// <summary>
        /// Initial great-circle bearing from one point to the other, in degrees clockwise from north.
        /// </summary>
        private static double GetAzimuth(Point from, Point to, SpatialReference spatialReference)
        {
            var geoFrom = from.Project(spatialReference, SpatialReference.WGS84);
            var geoTo = to.Project(spatialReference, SpatialReference.WGS84);
            double lat1 = geoFrom.Y * Math.PI / 180;
            double lat2 = geoTo.Y * Math.PI / 180;
            double dln = (geoTo.X - geoFrom.X) * Math.PI / 180;
            double bearing = Math.Atan2(Math.Sin(dln) * Math.Cos(lat2),
                Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dln)) * 180 / Math.PI;
            return (bearing + 360) % 360;
        }

        private void DrawMeasured(Geometry shape)
        {
            if (MapViewLightApi == null)
                return;
            if (_measureRenderer == null)
            {
                _measureRenderer = new GraphicsRenderer(MapViewLightApi.NativeMapView);
                MapViewLightApi.AddRenderer(_measureRenderer, RendererInfo.MeasurePriority);
            }

            _measureRenderer.RemoveAllElements();
            if (shape != null)
            {
                var line = new SimpleLineSymbol { Color = Alravex.eLiteMap.Drawing.Color.Red, Width = 2 };
                Symbol symbol = line;
                if (shape.Type == GeometryType.Polygon)
                    symbol = new SimpleFillSymbol { Color = new Alravex.eLiteMap.Drawing.Color(255, 0, 0, 48), OutlineSymbol = line };
                _measureRenderer.AddElement(MeasureElementId, symbol, shape);
            }
            MapViewLightApi.Refresh();
        }

        /// <summary>
        /// Opens the identify card for the point: every object there, or only its coordinates.
        /// </summary>
        private void ShowIdentify(System.Windows.Point mapPosition, bool showAllFeatures, bool onlyLocation)
        {
            var card = new IdentifyViewModel(RootMapViewModel, MapViewLightApi, showAllFeatures, onlyLocation, false);
            card.Identify(new Point(mapPosition.X, mapPosition.Y));
            IdentifyWindow.ShowCard(card);
        }
    }
}
