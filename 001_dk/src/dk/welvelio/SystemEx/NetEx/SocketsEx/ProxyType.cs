/*
 * Proxy protocols, implicitly numbered: ptSOCKS4 0, ptSOCKS4a 1, ptSOCKS5 2, ptHTTP 3.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public enum ProxyType
    {

        ptSOCKS4,
        ptSOCKS4a,
        ptSOCKS5,
        ptHTTP

    }
}
