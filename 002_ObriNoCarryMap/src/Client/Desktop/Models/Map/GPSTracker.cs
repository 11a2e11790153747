using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using NmeaParser;
using System;
using System.Device.Location;

namespace ObriNo.CarryMap.Client.Desktop.Models.Map
{
    /// <summary>
    /// Arguments of an <see cref="GPSTracker.SourceChanged"/> event.
    /// </summary>
    public class GPSSourceChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The old value
        /// </summary>
        private GPSSource _oldValue;

        /// <summary>
        /// The new value
        /// </summary>
        private GPSSource _newValue;

        /// <summary>
        /// Old value.
        /// </summary>
        public GPSSource OldValue { get => _oldValue; set => _oldValue = value; }

        /// <summary>
        /// New value.
        /// </summary>
        public GPSSource NewValue { get => _newValue; set => _newValue = value; }

    }


    /// <summary>
    /// Class GPSTracker.
    /// </summary>
    public class GPSTracker : BindableBase
    {
        /// <summary>
        /// The _gps device
        /// </summary>
        private SerialPortDevice _gpsDevice;

        /// <summary>
        /// The _geo watcher
        /// </summary>
        private GeoCoordinateWatcher _geoWatcher;

        /// <summary>
        /// The _last update time
        /// </summary>
        private DateTime _lastUpdateTime;

        /// <summary>
        /// The _geo watcher started
        /// </summary>
        private bool _geoWatcherStarted;

        /// <summary>
        /// The location changed event
        /// </summary>
        private EventHandler<LocationParameters> _locationChangedEvent;

        /// <summary>
        /// The source changed event
        /// </summary>
        private EventHandler<GPSSourceChangedEventArgs> _sourceChangedEvent;

        /// <summary>
        /// The gps tracker property changed
        /// </summary>
        private Action _gpsTrackerPropertyChanged;


        /// <summary>
        /// The message recieved
        /// </summary>
        private Action<bool> _messageRecieved;



        /// <summary>
        /// The _last location
        /// </summary>
        private LocationParameters _lastLocation;

        /// <summary>
        /// The _source
        /// </summary>
        private GPSSource _source;

        /// <summary>
        /// The _status
        /// </summary>
        private TrackerStatus _status;


        /// <summary>
        /// The _device status
        /// </summary>
        private TrackerStatus _deviceStatus;

        /// <summary>
        /// The _is serial port already open
        /// </summary>
        bool _isSerialPortAlreadyOpen;

        /// <summary>
        /// The _device latitude
        /// </summary>
        private double _deviceLatitude;


        /// <summary>
        /// Ocurre cuando se cambia la localización
        /// </summary>
        public event EventHandler<LocationParameters> LocationChanged;
        /// <summary>
        /// Ocurre cuando se cambia el origen de los datos
        /// </summary>
        public event EventHandler<GPSSourceChangedEventArgs> SourceChanged;
        /// <summary>
        /// Ocurre cuando una propiedad del gps tracker cambia
        /// </summary>
        public event Action GpsTrackerPropertyChanged;

        /// <summary>
        /// Occurs when [message recieved].
        /// </summary>
        public event Action<bool> MessageRecieved;




        /// <summary>
        /// Localización actual
        /// </summary>
        /// <value>The last location.</value>
        public LocationParameters LastLocation { get => _lastLocation; private set => _lastLocation = value; }

        /// <summary>
        /// GPS a usar
        /// </summary>
        /// <value>The gps source.</value>
        public GPSSource GPSSource { get; set; }


        /// <summary>
        /// Determina si se puede usar el tracker
        /// </summary>
        /// <value><c>true</c> if this instance is tracker ready; otherwise, <c>false</c>.</value>
        public bool IsTrackerReady { get; }

        /// <summary>
        /// Estado del tracker
        /// </summary>
        /// <value>The status.</value>
        public TrackerStatus Status
        {
            // Status and DeviceStatus raise a property change on every set, even when the value
            // does not change.
            get { return _status; }
            set
            {
                _status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        /// <summary>
        /// Estado del dispositivo
        /// </summary>
        /// <value>The status.</value>
        public TrackerStatus DeviceStatus
        {
            // DeviceStatus is tracked apart from Status, so the device state and the tracker state
            // can differ.
            get { return _deviceStatus; }
            set
            {
                _deviceStatus = value;
                OnPropertyChanged(nameof(DeviceStatus));
            }
        }
    }
}
