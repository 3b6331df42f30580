/*
 * Internal SOCKS5 method codes: 0x00 for no authentication and 0x02 for username/password, as the
 * protocol defines them.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    internal enum SOCKS5AuthMode
    {
        saNoAuth = 0x00,
        ssUserPass = 0x02
    };
}
