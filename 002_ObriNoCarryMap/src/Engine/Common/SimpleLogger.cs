/*
 * Logger holding a name, a timestamp, a lock object and an observable list of log lines, plus an
 * event whose arguments carry a message text.
 */
using System;
using System.Collections.ObjectModel;

namespace ObriNo.CarryMap.Engine.Common
{
    public class SimpleLogger
    {
        private readonly string _loggerName;
        private DateTime _dateTime;

        private readonly object _lockObject;
        private readonly ObservableCollection<string> _log;
        /// <summary>
        /// Returns the same collection instance each time, so bound views see entries as they are
        /// added.
        /// </summary>
        public ObservableCollection<string> Log { get { return _log; } }

        public event EventHandler<MessageRecievedEventArgs> MessageRecieved;

        public class MessageRecievedEventArgs : EventArgs
        {
            private readonly string _message;
            public string Message { get { return _message; } }

        }
    }
}
