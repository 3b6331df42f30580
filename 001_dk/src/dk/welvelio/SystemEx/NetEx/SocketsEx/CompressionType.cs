using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    /// <summary>
    /// Values are set explicitly to 0 and 1; keep them stable if they are stored or exchanged.
    /// </summary>
    public enum CompressionType
    {
        /// <summary>
        /// no message compression
        /// </summary>
        ctNone=0,

        /// <summary>
        /// allow messages to be compressed with GZIP (System.IO.Compression.GZipStream)
        /// </summary>
        ctGZIP=1
    }


}
