using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    /// <summary>
    /// etRijndael relies on the OnSymmetricAuthenticate callback, and etSSL on the SSL callbacks in
    /// ICryptoService.
    /// </summary>
    public enum EncryptType
    {
        /// <summary>
        /// no message encryption
        /// </summary>
        etNone,

        /// <summary>
        /// use SymmetricAuthenticator - default Rijndael (128bit encryption)
        /// </summary>
        etRijndael,

        /// <summary>
        /// use SSL (System.Net.Security.SslStream)
        /// </summary>
        etSSL
    }
}
