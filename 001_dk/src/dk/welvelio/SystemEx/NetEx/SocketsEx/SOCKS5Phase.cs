/*
 * Internal SOCKS5 phases, declared in protocol order: idle, greeting, authenticating, connecting.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    internal enum SOCKS5Phase
    {
      spIdle,
      spGreeting,
      spAuthenticating,
      spConnecting
    }
}
