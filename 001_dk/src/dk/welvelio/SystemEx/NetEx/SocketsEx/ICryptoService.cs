/*
 * Supplies security inputs when a connection is set up: an RSA server key for the symmetric
 * handshake, SSL client settings, validation of the server certificate, and the SSL server
 * certificate. The three delegates have the same signatures as the matching interface methods.
 */
using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public delegate void OnSymmetricAuthenticateEvent(ISocketConnection connection, out RSACryptoServiceProvider serverKey);
    /// <summary>
    /// ServerName is out, while certs and checkRevocation are ref, so a handler receives their
    /// current values and may replace them.
    /// </summary>
    public delegate void OnSSLClientAuthenticateEvent(ISocketConnection connection, out string ServerName, ref X509Certificate2Collection certs, ref bool checkRevocation);
    public delegate void OnSSLServerAuthenticateEvent(ISocketConnection connection, out X509Certificate2 certificate, out bool clientAuthenticate, ref bool checkRevocation);

    public interface ICryptoService
    {
        void OnSymmetricAuthenticate(ISocketConnection connection, out RSACryptoServiceProvider serverKey);
        void OnSSLClientAuthenticate(ISocketConnection connection, out string ServerName, ref X509Certificate2Collection certs, ref bool checkRevocation);
        /// <summary>
        /// The only member without a connection argument; its decision comes back through the out
        /// acceptCertificate flag.
        /// </summary>
        void OnSSLClientValidateServerCertificate(X509Certificate serverCertificate, X509Chain chain, SslPolicyErrors sslPolicyErrors, out bool acceptCertificate);
        /// <summary>
        /// The certificate and clientAuthenticate must be assigned, while checkRevocation arrives
        /// with a value that may be kept.
        /// </summary>
        void OnSSLServerAuthenticate(ISocketConnection connection, out X509Certificate2 certificate, out bool clientAuthenticate, ref bool checkRevocation);
    }
}
