/*
 * Shows the device's GPS position on the map view and can keep the map centred on it or turned
 * along the course. EnableGps, run through EnableGpsCommand, starts or stops a GPSTracker that is
 * created the first time it is needed. The tracker's LocationChanged events are queued on the UI
 * dispatcher and passed to ShowLocation, which adds a LocationRenderer on the first fix and moves
 * the map according to TrackingMode. Turning GPS off stops the tracker, removes the renderer and
 * resets TrackingMode to None. GpsStatusText turns the tracker's source and status into a
 * localized message.
 */
using System.Device.Location;
using System.Windows.Input;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Models;
using ObriNo.CarryMap.Client.Desktop.Models.Map;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Views;
using Microsoft.Win32;
using NmeaParser;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class GpsMapViewModel : MapApiViewModelBase
    {
        private readonly RootMapViewModel _rootMapViewModel;
        private bool _isPreservingTrackingMode;
        private bool _isLocationAdded;
        private LocationRenderer _locationRenderer;
        private TrackingMode _trackingMode;
        private LocationParameters _currentLocation;
        private ICommand _enableGpsCommand;
        private readonly Symbol _simpleMarker;
        private GPSTracker _gpsTracker;
        public bool IsGpsEnable { get; private set; }
        public TrackingMode TrackingMode { get => _trackingMode; set { _trackingMode = value; NotifyChanged(); } }
        public bool GpsTrackerReady => _gpsTracker != null && _gpsTracker.IsTrackerReady;
        public ICommand EnableGpsCommand => _enableGpsCommand;

        public GpsMapViewModel(RootMapViewModel rootMapViewModel, MapViewLightApiModel mapViewLightApiModel)
            : base(mapViewLightApiModel)
        {
            _rootMapViewModel = rootMapViewModel;
            // The command can execute only while the base model exposes a map API, which
            // ShowLocation and RemoveLocation work with.
            _enableGpsCommand = new DelegateCommand(EnableGps, () => MapViewLightApi != null);
        }

        /// <summary>
        /// The state of the GPS connection in the texts of GpsTrackerStrings.
        /// </summary>
        public string GpsStatusText
        {
            get
            {
                var strings = Application.Current.Localization.GpsTrackerLocalization;
                if (_gpsTracker == null || _gpsTracker.IsSerialPortAlreadyOpen)
                    return strings.GPSConnectionStatusPortNotOpen;
                // Device sources report through DeviceStatus and every other source through
                // Status; the same source test picks the NoData text below.
                switch (_gpsTracker.GPSSource == GPSSource.Device ? _gpsTracker.DeviceStatus : _gpsTracker.Status)
                {
                    case TrackerStatus.Ready:
                        return strings.GPSConnectionStatusData;
                    case TrackerStatus.NoData:
                        return _gpsTracker.GPSSource == GPSSource.Device ? strings.GPSConnectionStatusGPSdataBad : strings.GPSConnectionStatusConnected;
                    case TrackerStatus.Initializing:
                        return strings.GPSConnectionStatusWaitingToConnect;
                    // Any status not listed above falls back to the port-not-open text.
                    default:
                        return strings.GPSConnectionStatusPortNotOpen;
                }
            }
        }

        /// <summary>
        /// Switches tracking on (following the position) or off (the position mark leaves the map).
        /// </summary>
        private void EnableGps()
        {
            if (IsGpsEnable)
            {
                _gpsTracker.Stop();
                RemoveLocation();
                IsGpsEnable = false;
                TrackingMode = TrackingMode.None;
            }
            else
            {
                // The tracker and its two handlers are created once, and later switch-ons restart
                // the same instance, so the handlers are attached only once.
                if (_gpsTracker == null)
                {
                    _gpsTracker = new GPSTracker();
                    _gpsTracker.LocationChanged += OnLocationChanged;
                    _gpsTracker.GpsTrackerPropertyChanged += () => OnPropertyChanged(string.Empty);
                }
                _gpsTracker.Start();
                IsGpsEnable = true;
                // A mode chosen while GPS was off, such as Course, is kept; only None is raised to
                // Position.
                if (TrackingMode == TrackingMode.None)
                    TrackingMode = TrackingMode.Position;
            }
            // An empty property name is the INotifyPropertyChanged signal that every property
            // changed, which also covers IsGpsEnable, whose auto-property setter raises nothing
            // itself.
            OnPropertyChanged(string.Empty);
        }

        private void OnLocationChanged(object sender, LocationParameters location)
        {
            // ShowLocation works with the map view, so it is queued on the WPF dispatcher instead
            // of running on the thread that raised the event.
            System.Windows.Application.Current.Dispatcher.InvokeAsync(() => ShowLocation(location));
        }

        /// <summary>
        /// Puts the position on the map view and, in the Position and Course modes, moves the map
        /// to it (Course also turns the map to the direction of travel).
        /// </summary>
        private void ShowLocation(LocationParameters location)
        {
            // The latest fix is stored even when GPS is off or no map is attached.
            _currentLocation = location;
            if (!IsGpsEnable || MapViewLightApi == null)
                return;
            // The renderer is created and registered with GPS priority on the first fix only; the
            // flag blocks a second registration until RemoveLocation clears it.
            if (!_isLocationAdded)
            {
                _locationRenderer = new LocationRenderer(MapViewLightApi.NativeMapView);
                MapViewLightApi.AddRenderer(_locationRenderer, RendererInfo.GPSPriority);
                _isLocationAdded = true;
            }
            _locationRenderer.SetLocation(location.Latitude, location.Longitude, location.Accuracy, location.Angle);
            if (TrackingMode == TrackingMode.Position || TrackingMode == TrackingMode.Course)
            {
                var mapView = MapViewLightApi.NativeMapView;
                var transformation = mapView.Transformation;
                // Point takes longitude as X and latitude as Y. The WGS84 fix is projected into
                // the map's spatial reference, and the current scale is passed back, so tracking
                // pans without zooming.
                var point = SpatialReference.WGS84.Project(new Point(location.Longitude, location.Latitude), transformation.SpatialReference);
                // Course rotates the map by the negated angle only when the fix carries a course;
                // otherwise it does a plain move, as in Position mode.
                if (TrackingMode == TrackingMode.Course && location.HasCourse)
                    mapView.MoveTo(point, transformation.Scale, -location.Angle, true);
                else
                    mapView.MoveTo(point, transformation.Scale, true);
            }
            MapViewLightApi.Refresh();
        }

        private void RemoveLocation()
        {
            // The renderer is removed only if it was added and a map is still attached. The fields
            // are reset either way, so the next fix builds a new renderer.
            if (_isLocationAdded && MapViewLightApi != null)
            {
                MapViewLightApi.RemoveRenderer(_locationRenderer);
                MapViewLightApi.Refresh();
            }
            _locationRenderer = null;
            _isLocationAdded = false;
        }
    }
}
