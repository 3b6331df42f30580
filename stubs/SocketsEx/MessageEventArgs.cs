// Stand-in for the socket host of the vendored asynchronous socket library (see ISocketService.cs).
using System;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(ISocketConnection connection, byte[] buffer)
        {
            Connection = connection;
            Buffer = buffer;
        }

        public ISocketConnection Connection { get; private set; }

        /// <summary>
        /// The bytes received, or the bytes sent.
        /// </summary>
        public byte[] Buffer { get; private set; }
    }
}
