/*
 * Event data for a failed command run. AsyncRelayCommand.RunAsync passes the thrown exception's
 * inner exception when there is one, otherwise the exception itself.
 */
using System;

namespace ObriNo.CarryMap.Engine.MVVM.Commands.Common
{
    public class ExecutionFailedEventArgs : EventArgs
    {
        private Exception _failureException;

        public ExecutionFailedEventArgs(Exception failureException)
        {
            _failureException = failureException;
        }

        public Exception FailureException
        {
            get { return _failureException; }
            private set { _failureException = value; }
        }
    }
}
