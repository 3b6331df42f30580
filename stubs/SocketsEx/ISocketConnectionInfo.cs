// Stand-in for the socket host of the vendored asynchronous socket library (see ISocketService.cs); named by
// IClientSocketConnection and IServerSocketConnection, no members are used.
namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public interface ISocketConnectionInfo
    {
    }
}
