/*
 * Says whether a connection end is a server or a client: htServer is 0, htClient is 1.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public enum HostType
    {

        htServer,
        htClient

    }

}
