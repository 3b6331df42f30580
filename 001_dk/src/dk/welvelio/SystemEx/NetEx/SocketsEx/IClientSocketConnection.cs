/*
 * Client connection that adds its ProxyInfo and a BeginReconnect call to the shared socket
 * connection and info contracts.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public interface IClientSocketConnection : ISocketConnection, ISocketConnectionInfo
    {
        ProxyInfo ProxyInfo { get; }
        void BeginReconnect();
    }
}
