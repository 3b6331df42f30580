/*
 * Describes a connection creator by its name, the CompressionType it reports and the EncryptType
 * it reports.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public interface IBaseSocketConnectionCreator
    {

        string Name { get; }

        CompressionType CompressionType { get; }

        EncryptType EncryptType { get; }

    }
}
