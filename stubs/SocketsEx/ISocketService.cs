// Stand-in for the socket host of the vendored asynchronous socket library (namespace dk.welvelio.SystemEx.NetEx.SocketsEx),
// of which only the enums and some interfaces shipped. Written from its callers (TlgServer, RemoteClient).
namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    /// <summary>
    /// The events a host raises for its connections.
    /// </summary>
    public interface ISocketService
    {
        void OnConnected(ConnectionEventArgs e);
        void OnReceived(MessageEventArgs e);
        void OnSent(MessageEventArgs e);
        void OnDisconnected(ConnectionEventArgs e);
        void OnException(ExceptionEventArgs e);
    }
}
