/*
 * Chooses which kind of thread runs callbacks: a worker thread or an I/O thread.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;


namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public enum CallbackThreadType
    {
        ctWorkerThread,
        ctIOThread
    }

}
