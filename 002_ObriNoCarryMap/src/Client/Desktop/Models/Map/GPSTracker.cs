using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using NmeaParser;
using System;
using System.ComponentModel;
using System.Device.Location;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;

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
        public GPSSource GPSSource
        {
            get { return _source; }
            set
            {
                if (_source == value)
                    return;
                var args = new GPSSourceChangedEventArgs { OldValue = _source, NewValue = value };
                _source = value;
                SourceChanged?.Invoke(this, args);
            }
        }


        /// <summary>
        /// Determina si se puede usar el tracker
        /// </summary>
        /// <value><c>true</c> if this instance is tracker ready; otherwise, <c>false</c>.</value>
        public bool IsTrackerReady => Status == TrackerStatus.Ready;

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

        /// <summary>
        /// True when the serial port of the device was held by another program.
        /// </summary>
        public bool IsSerialPortAlreadyOpen => _isSerialPortAlreadyOpen;

        /// <summary>
        /// Tracks the position from the framework's location provider and, when the computer has a
        /// serial port, from the NMEA device on the first one.
        /// </summary>
        public GPSTracker()
        {
            _status = TrackerStatus.Disabled;
            _deviceStatus = TrackerStatus.Disabled;
            _source = GPSSource.None;
            _geoWatcher = new GeoCoordinateWatcher(GeoPositionAccuracy.High);
            _geoWatcher.PositionChanged += OnGeoPositionChanged;
            string portName = SerialPort.GetPortNames().FirstOrDefault();
            if (portName != null)
            {
                _gpsDevice = new SerialPortDevice(new SerialPort(portName, 4800));
                _gpsDevice.MessageReceived += OnDeviceMessageReceived;
            }
        }

        /// <summary>
        /// Starts both sources; the device wins while its fixes keep arriving.
        /// </summary>
        public async void Start()
        {
            Status = TrackerStatus.Initializing;
            _geoWatcherStarted = _geoWatcher.TryStart(true, TimeSpan.FromMilliseconds(100));
            if (_gpsDevice == null || _gpsDevice.IsOpen)
                return;
            DeviceStatus = TrackerStatus.Initializing;
            try
            {
                await _gpsDevice.OpenAsync();
                _isSerialPortAlreadyOpen = false;
                DeviceStatus = TrackerStatus.NoData;
            }
            catch (UnauthorizedAccessException)
            {
                _isSerialPortAlreadyOpen = true;
                DeviceStatus = TrackerStatus.Disabled;
            }
            catch (IOException)
            {
                DeviceStatus = TrackerStatus.Disabled;
            }
        }

        public async void Stop()
        {
            if (_geoWatcherStarted)
                _geoWatcher.Stop();
            _geoWatcherStarted = false;
            Status = TrackerStatus.Disabled;
            GPSSource = GPSSource.None;
            if (_gpsDevice != null && _gpsDevice.IsOpen)
                await _gpsDevice.CloseAsync();
            DeviceStatus = TrackerStatus.Disabled;
        }

        private void OnGeoPositionChanged(object sender, GeoPositionChangedEventArgs<GeoCoordinate> e)
        {
            var location = e.Position.Location;
            // A device fix younger than five seconds is preferred to the location provider.
            if (location.IsUnknown || DateTime.Now - _lastUpdateTime < TimeSpan.FromSeconds(5))
                return;
            GPSSource = GPSSource.Default;
            SetLocation(new LocationParameters
            {
                Latitude = location.Latitude,
                Longitude = location.Longitude,
                Accuracy = location.HorizontalAccuracy,
                Angle = double.IsNaN(location.Course) ? 0 : location.Course,
                HasCourse = !double.IsNaN(location.Course)
            });
        }

        /// <summary>
        /// Reads the position from the recommended minimum sentence ($..RMC): time, status A (valid)
        /// or V, latitude ddmm.mmmm N/S, longitude dddmm.mmmm E/W, speed, course.
        /// </summary>
        private void OnDeviceMessageReceived(object sender, NmeaMessageReceivedEventArgs e)
        {
            string[] fields = e.Message.Split('*')[0].Split(',');
            if (fields.Length < 9 || !fields[0].EndsWith("RMC"))
                return;
            bool valid = fields[2] == "A" && fields[3].Length > 4 && fields[5].Length > 5;
            MessageRecieved?.Invoke(valid);
            if (!valid)
            {
                DeviceStatus = TrackerStatus.NoData;
                return;
            }
            _deviceLatitude = NmeaDegrees(fields[3], 2) * (fields[4] == "S" ? -1 : 1);
            double course;
            bool hasCourse = double.TryParse(fields[8], NumberStyles.Float, CultureInfo.InvariantCulture, out course);
            _lastUpdateTime = DateTime.Now;
            DeviceStatus = TrackerStatus.Ready;
            GPSSource = GPSSource.Device;
            SetLocation(new LocationParameters
            {
                Latitude = _deviceLatitude,
                Longitude = NmeaDegrees(fields[5], 3) * (fields[6] == "W" ? -1 : 1),
                Angle = hasCourse ? course : 0,
                HasCourse = hasCourse
            });
        }

        private static double NmeaDegrees(string value, int degreeDigits)
        {
            return double.Parse(value.Substring(0, degreeDigits), CultureInfo.InvariantCulture)
                + double.Parse(value.Substring(degreeDigits), CultureInfo.InvariantCulture) / 60;
        }

        private void SetLocation(LocationParameters location)
        {
            LastLocation = location;
            Status = TrackerStatus.Ready;
            LocationChanged?.Invoke(this, location);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            GpsTrackerPropertyChanged?.Invoke();
        }
    }
}
