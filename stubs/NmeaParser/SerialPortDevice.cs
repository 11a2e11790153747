// Stand-in for the NmeaParser package's SerialPortDevice, which NuGet here does not serve.
// It opens the serial port of a GPS receiver and raises MessageReceived for each NMEA sentence
// ("$...*hh") read from it; the sentence is passed on as text, unparsed.
using System;
using System.IO.Ports;
using System.Threading.Tasks;

namespace NmeaParser
{
    /// <summary>
    /// An NMEA device on a serial port.
    /// </summary>
    public class SerialPortDevice : IDisposable
    {
        private readonly SerialPort _port;

        public SerialPortDevice(SerialPort port)
        {
            _port = port;
            _port.NewLine = "\r\n";
            _port.DataReceived += OnDataReceived;
        }

        public SerialPort Port
        {
            get { return _port; }
        }

        public bool IsOpen
        {
            get { return _port.IsOpen; }
        }

        /// <summary>
        /// Raised on the port's reading thread for each NMEA sentence received.
        /// </summary>
        public event EventHandler<NmeaMessageReceivedEventArgs> MessageReceived;

        public Task OpenAsync()
        {
            return Task.Run(() => _port.Open());
        }

        public Task CloseAsync()
        {
            return Task.Run(() => _port.Close());
        }

        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            while (_port.IsOpen && _port.BytesToRead > 0)
            {
                string line;
                try
                {
                    line = _port.ReadLine().Trim();
                }
                catch (TimeoutException)
                {
                    return;
                }
                if (line.StartsWith("$") || line.StartsWith("!"))
                    MessageReceived?.Invoke(this, new NmeaMessageReceivedEventArgs(line));
            }
        }

        public void Dispose()
        {
            _port.DataReceived -= OnDataReceived;
            _port.Dispose();
        }
    }

    /// <summary>
    /// One NMEA sentence received from the device.
    /// </summary>
    public class NmeaMessageReceivedEventArgs : EventArgs
    {
        public NmeaMessageReceivedEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
