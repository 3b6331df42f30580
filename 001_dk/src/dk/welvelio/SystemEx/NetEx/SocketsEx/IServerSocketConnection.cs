/*
 * Server connection that sends a buffer either to all connections, with an includeMe flag, or to
 * one given connection.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public interface IServerSocketConnection : ISocketConnection, ISocketConnectionInfo
    {
        void BeginSendToAll(byte[] buffer, bool includeMe);
        void BeginSendTo(ISocketConnection connection, byte[] buffer);
    }
}
