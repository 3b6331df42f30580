/*
 * Internal event-processing modes, implicitly numbered: epNone 0, epProxy 1, epEncrypt 2, epUser
 * 3.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    internal enum EventProcessing
    {
        epNone,
        epProxy,
        epEncrypt,
        epUser

    }

}
