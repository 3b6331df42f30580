// Stand-in for the socket host of the vendored asynchronous socket library (see ISocketService.cs).
using System;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(ISocketConnection connection, Exception exception)
        {
            Connection = connection;
            Exception = exception;
        }

        /// <summary>
        /// null when the fault is not tied to a connection (e.g. a listener).
        /// </summary>
        public ISocketConnection Connection { get; private set; }

        public Exception Exception { get; private set; }
    }
}
