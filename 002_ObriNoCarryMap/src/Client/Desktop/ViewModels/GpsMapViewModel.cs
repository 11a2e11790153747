using System.Device.Location;
using System.Windows.Input;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Client.Desktop.Models.Map;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Views;
using Microsoft.Win32;
using NmeaParser;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Tracks the user's GPS position on the map and holds the chosen tracking mode.
    /// </summary>
    internal sealed class GpsMapViewModel : MapApiViewModelBase
    {
        private readonly RootMapViewModel _rootMapViewModel;
        /// <summary>
        /// Flags and the last known location used while following the GPS position.
        /// </summary>
        private bool _isPreservingTrackingMode;
        private bool _isLocationAdded;
        private LocationRenderer _locationRenderer;
        private TrackingMode _trackingMode;
        private LocationParameters _currentLocation;
        private ICommand _enableGpsCommand;
        private readonly Symbol _simpleMarker;
        public bool IsGpsEnable { get; }
        public TrackingMode TrackingMode { get => _trackingMode; set => _trackingMode = value; }
        public bool GpsTrackerReady { get; }
        public ICommand EnableGpsCommand => _enableGpsCommand;
    }
}
