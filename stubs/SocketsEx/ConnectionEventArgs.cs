// Stand-in for the socket host of the vendored asynchronous socket library (see ISocketService.cs).
using System;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public class ConnectionEventArgs : EventArgs
    {
        public ConnectionEventArgs(ISocketConnection connection)
        {
            Connection = connection;
        }

        public ISocketConnection Connection { get; private set; }
    }
}
