using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace dk.dalvilix.Cryptography
{
    public partial class CryptUtils
    {
        /// <summary>
        /// encrypts with the certificate's public key (RSA; fOAEP chooses OAEP padding over PKCS#1), as base64
        /// </summary>
        public static String Encrypt(String inBuf, X509Certificate2 cert, bool fOAEP)
        {
            using (RSA rsa = cert.GetRSAPublicKey())
            {
                byte[] encrypted = rsa.Encrypt(Encoding.Default.GetBytes(inBuf), fOAEP ? RSAEncryptionPadding.OaepSHA1 : RSAEncryptionPadding.Pkcs1);
                return Convert.ToBase64String(encrypted);
            }
        }
    }
}
