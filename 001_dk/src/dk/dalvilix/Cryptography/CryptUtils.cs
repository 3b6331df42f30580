/*
 * Encrypts, decrypts and hashes strings with static helpers that share a few fixed strings and one
 * settable secret. Encrypt and Decrypt first call getIVector, which derives the same 48-byte IV on
 * every call from two constants. They then call globalCiph, which runs RC2 in CFB mode with the
 * MD5 of the secret given to InitCryptUtils as key, so both sides need the same secret before
 * encrypting or decrypting. MagicEncrypt and MagicDecrypt add and detect a text prefix around that
 * path. A separate Rijndael pair with fixed key and IV carries the token built by
 * EncryptRapportToken, while OneWayEncrypt and the system-password methods only hash.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace dk.dalvilix.Cryptography
{
    public partial class CryptUtils
    {
        /// <summary>
        /// fixed key for first stage hash action
        /// </summary>
        private static string cnstFirstEncStr = "FIRST-STAGE-KEY-PLACEHOLDER";
        /// <summary>
        /// fixed key for second stage hash action
        /// </summary>
        private static string cnstHashStr = "SECOND-STAGE-KEY-PLACEHOLDER";
        /// <summary>
        /// Hashed with MD5 into the RC2 key by globalCiph; InitCryptUtils replaces it, so text
        /// encrypted under one secret decrypts only under the same one.
        /// </summary>
        private static string publicEncStr = "default";
        /// <summary>
        /// Stored as Base64 of ASCII text and decoded back by both Rijndael methods; the IV must
        /// decode to exactly 32 bytes to match BlockSize 256, and the key to a length Rijndael
        /// accepts, or the assignment throws.
        /// </summary>
        private static string DALVILIX_AES_Key = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("AES_KEY_PLACEHOLDER_0123456789AB"));
        private static string DALVILIX_AES_IV = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("AES_IV_PLACEHOLDER_0123456789ABC"));

        /// <summary>
        /// master hash procedure
        /// </summary>
        private static int getGlobalHash(HashAlgorithm hash, Byte[] inBuf, ref Byte[] HashBuf, int iBufSize, ref int iDigestSize )
        {
            // Returns 0 when the digest fits in iBufSize bytes and -1 otherwise; HashBuf is zeroed
            // first, so on -1 it holds only zeros, while iDigestSize is set either way.
            int iRes = -1;
            
            Byte[] hashvalue = null;

            for (int i=0;i< HashBuf.Length;i++)
            {
                HashBuf[i]=0;
            }

            // HashSize is in bits: MD5 gives 128 / 8 = 16 bytes, SHA-384 gives 384 / 8 = 48.
            iDigestSize = hash.HashSize / 8;

            hashvalue = hash.ComputeHash(inBuf);
            hash.Clear();

            // The fit test uses iBufSize, so every caller in this class passes the length of
            // HashBuf itself, 16 for MD5 and 48 for SHA-384.
            if (iDigestSize <= iBufSize)
            {
                Buffer.BlockCopy(hashvalue, 0, HashBuf, 0, iDigestSize);
                iRes = 0;
            }
            return iRes;
        }

        /**
         * Function Inits the Class with a Secret Key
         **/
        public static void InitCryptUtils(string secretKey)
        {
            // That Should be the only thing to do !!!
            publicEncStr = secretKey;
        }

        /// <summary>
        /// get the MD5 hash
        /// </summary>
        private static int getMD5Hash(Byte[] inBuf, ref Byte[] HashBuf, int iBufSize, ref int iDigestSize )
        {
            MD5 hash = new MD5CryptoServiceProvider();
            return (getGlobalHash(hash, inBuf, ref HashBuf, iBufSize, ref iDigestSize));
        }
        /// <summary>
        /// get SHA-384 hash
        /// </summary>
        private static int getSHA384Hash(Byte[] inBuf, ref Byte[] HashBuf, int iBufSize, ref int iDigestSize )
        {
            SHA384Managed hash = new SHA384Managed();
            return (getGlobalHash(hash, inBuf, ref HashBuf, iBufSize, ref iDigestSize));
        }

        /// <summary>
        /// this function returns an IV-vector
        /// </summary>
        /// <returns> where IV[]=SHA-384(MD5(cnstFirstEncStr), cnstHashStr)</returns>
        private static int getIVector(ref Byte[] IV, ref int iIVBufSize)
        {
            // Two stages: the MD5 of cnstFirstEncStr serves as Triple DES key and IV argument to
            // encrypt cnstHashStr, and the SHA-384 of that ciphertext is the 48-byte result.
            // Depending only on constants, each call yields the same bytes, which lets Decrypt
            // rebuild the IV Encrypt used. Returns -2 or -3 when a hash stage fails, -1 when
            // iIVBufSize is below 48.
            int iRes = -1;

            Byte[] RealIV = new Byte[16];
            Byte[] RealIVBuf = new Byte[48];
            // A MemoryStream over a given array cannot grow, so the ciphertext of cnstHashStr must
            // fit in these 2048 bytes.
            Byte[] in_hash = new Byte[2048];

            Byte[] in_buf = null;
            Byte[] out_buf = null;
            int iMD5HashDigestSize = 0;
            int i;

            int res1=0, res2=0;

            TripleDESCryptoServiceProvider tDES = new TripleDESCryptoServiceProvider();

            for (i=0;i< iIVBufSize;i++) IV[i]=0;

            res1= getMD5Hash(Encoding.Default.GetBytes(cnstFirstEncStr), ref RealIV, 16, ref iMD5HashDigestSize );
            if (res1 != 0) return -2;

            for (i=0;i<in_hash.Length;i++) in_hash[i] = 0;
            
            MemoryStream memStrmB = new MemoryStream(in_hash, true);
            ICryptoTransform cryptoTransform = tDES.CreateEncryptor(RealIV, RealIV);
            CryptoStream DESStrm = new CryptoStream(memStrmB, cryptoTransform, CryptoStreamMode.Write);

            in_buf = Encoding.Default.GetBytes(cnstHashStr);
            DESStrm.Write(in_buf, 0, in_buf.Length);
            // Closing flushes the final padded block into in_hash; it has to precede the copy
            // below.
            DESStrm.Close();
            tDES.Clear();
            
            int iEncBlockSize = tDES.BlockSize / 8; // Block SIze in Bytes
            // With the default PKCS7 padding the ciphertext is the input rounded up to the next
            // whole 8-byte block, adding at least one byte: 27 bytes give (27 / 8 + 1) * 8 = 32,
            // 16 bytes give 24. Only that many bytes are hashed, leaving out the zero tail of
            // in_hash.
            int iAllocBufSize = (in_buf.Length / iEncBlockSize + 1) * iEncBlockSize; // round to full Block size
            
            out_buf = new Byte[iAllocBufSize];
            Buffer.BlockCopy(in_hash, 0, out_buf, 0, iAllocBufSize);

            res2 = getSHA384Hash(out_buf, ref RealIVBuf, 48, ref iMD5HashDigestSize);
            if (res2 != 0) return -3;
            
            if (48 <= iIVBufSize)
            {
                Buffer.BlockCopy(RealIVBuf, 0, IV, 0, 48);
                iRes = 0;
            }
            // Set to 48 even on failure, so a caller with a smaller buffer learns the size needed.
            iIVBufSize = 48;
            return iRes;
        }

        /**
         * IVBuf     48 Bytes sysmetric IV
         * inBuf   input Buffer of Bytes
         * outBuf  output of bytes
         * iBytesWritten  number of bytes in outBuf
         * Action   Encrypt/Decrypt
         **/
        private static int globalCiph(Byte[] IVBuf, Byte[] inBuf, out Byte[] outBuf, out int iBytesWritten, CryptAction Action)
        {
            // outBuf and iBytesWritten are set before the early -2 return, so callers get an empty
            // array and 0 then; on success the result is 0 and iBytesWritten equals outBuf's
            // length.
            outBuf = new Byte[0];
            int sqlResult = -1;
            int iMD5HashDigestSize = 0;
            iBytesWritten = 0;

            ICryptoTransform codecMethod;

            RC2CryptoServiceProvider rc2 = new RC2CryptoServiceProvider();
            rc2.Mode = CipherMode.CFB;

            Byte[] RealIV = new Byte[16];

            if (getMD5Hash(Encoding.Default.GetBytes(publicEncStr), ref RealIV, 16, ref iMD5HashDigestSize) != 0) return (-2);

            MemoryStream memStrm = new MemoryStream();

            if (Action==CryptAction.Encrypt)
            {
                // Both directions use the same key and IV, so decryption matches only when
                // publicEncStr and the derived IV equal those at encryption.
                codecMethod = rc2.CreateEncryptor(RealIV, IVBuf);
            }
            else
            {
                codecMethod = rc2.CreateDecryptor(RealIV, IVBuf);
            }

            CryptoStream DESStrm = new CryptoStream(memStrm, codecMethod, CryptoStreamMode.Write);

            DESStrm.Write(inBuf, 0, inBuf.Length);
            // Closing before reading memStrm pushes the last block through the transform.
            DESStrm.Close();
            rc2.Clear();
            
            // represent as bytes
            Byte[] tmp = memStrm.GetBuffer();

            // Output length comes from the input length, not the stream: encrypting 5 bytes gives
            // (5 / 8 + 1) * 8 = 8; decrypting 16 bytes gives 24, so bytes past the plaintext come
            // from tmp beyond the stream's data or from the zeroing loop.
            int iEncBlockSize = (rc2.BlockSize / 8); // Block SIze in Bytes
            int iAllocBufSize = (inBuf.Length / iEncBlockSize + 1) * iEncBlockSize;

            outBuf = new Byte[iAllocBufSize];
            for (int i = 0; i < outBuf.Length; i++) outBuf[i] = 0;

            if (iAllocBufSize <= outBuf.Length)
            {
                // GetBuffer returns the whole internal array, which may be shorter or longer than
                // iAllocBufSize, hence Math.Min.
                Buffer.BlockCopy(tmp, 0, outBuf, 0, Math.Min(iAllocBufSize,tmp.Length));
                iBytesWritten = iAllocBufSize;
                sqlResult = 0;
            }
            return sqlResult;
        }
        
        /**
         * encrypt and return base64 encoded string
         **/ 
        public static String Encrypt(String inBuf)
        {
            String sqlResult = "";

            Byte[] IVBuf = new Byte[48];
            Byte[] outBuf;
            int iBytesWritten;
            int iIVBufSize = IVBuf.Length;
    
            if (getIVector(ref IVBuf, ref iIVBufSize) != 0)
            {
                throw new CryptographicException("Cryptography: getIVector Error");
            }

            // Encoding.Default follows the platform's settings, so text round-trips between
            // systems only when both encode alike.
            if (globalCiph(IVBuf, System.Text.Encoding.Default.GetBytes(inBuf), out outBuf, out iBytesWritten, CryptAction.Encrypt) != 0)
            {
                throw new CryptographicException(String.Format("Cryptography: globalCiph Error"));
            }

            // Empty input still yields one 8-byte block, 12 Base64 characters.
            sqlResult = Convert.ToBase64String(outBuf, 0, iBytesWritten);

            return sqlResult;
        }

        /**
         * decrypt from base64 encoded string 
         * */
        public static String Decrypt(String inBuf)
        {
            String sqlResult = "";
            Byte[] IVBuf = new Byte[48];
            Byte[] outBuf;
            int iBytesWritten;
            int iIVBufSize = IVBuf.Length;
    
            if (getIVector(ref IVBuf, ref iIVBufSize) != 0)
            {
                throw new CryptographicException("Cryptography: getIVector Error");
            }

            // Invalid Base64 throws FormatException here, before any decryption.
            Byte[] inBuf64 = Convert.FromBase64String(inBuf);

            if (globalCiph(IVBuf, inBuf64, out outBuf, out iBytesWritten, CryptAction.Decrypt) != 0)
            {
                throw new CryptographicException(String.Format("Cryptography: globalCiph Error"));
            }

            // remove Bytes used to packet to Block Size
            char[] TAChars = new char[1] { '\x00' };

            // Trailing NULs are cut to drop bytes past the decrypted data, so a plaintext ending
            // in NUL characters loses them too.
            sqlResult = System.Text.Encoding.Default.GetString(outBuf).TrimEnd(TAChars);

            return sqlResult;
        }

        /**
         * Decrypt if it looks encrypted
         **/
        public static string MagicDecrypt(string maybee_encrypted)
        {
            // null and strings without the $$#- prefix return unchanged; a prefixed string goes to
            // Decrypt without the prefix and throws as Decrypt does on bad content.
            if(maybee_encrypted != null)
            {
                if(String.Compare(maybee_encrypted, 0, "$$#-", 0, "$$#-".Length) == 0)
                    maybee_encrypted = CryptUtils.Decrypt(maybee_encrypted.Substring("$$#-".Length));
            }
            return maybee_encrypted;
        }
        public static string MagicEncrypt(string decrypted)
        {
            // null stays null; anything else gets the prefix MagicDecrypt looks for, so
            // MagicDecrypt(MagicEncrypt(s)) returns s while publicEncStr is unchanged and s has no
            // trailing NULs.
            if (decrypted == null) return null;
            return "$$#-" + CryptUtils.Encrypt(decrypted.ToString());
        }

        /// <summary>
        /// One Way Encryption is provided by SHA-384 Message Digest
        /// thus, no decryption mechanism is provided by this function
        /// </summary>
        public static String OneWayEncrypt(String inBuf)
        {
            int iResultSize = 0;
            Byte[] outBuf = new Byte[48];
            String sqlResult = "";

            // Unkeyed SHA-384, so equal inputs give equal results; the 48 bytes become 64 Base64
            // characters.
            if (getSHA384Hash(Encoding.Default.GetBytes(inBuf), ref outBuf, outBuf.Length, ref iResultSize) == 0)
            {
                sqlResult = Convert.ToBase64String(outBuf);
            }
            return sqlResult;
        }

        public static bool VerifySystemName(String SystemName, String Password)
        {
            // Hex-encodes the MD5 of SystemName and requires an exact, case-sensitive match with
            // Password, the form GenerateSystemPassword produces.
            Byte[] MD5Password = Encoding.Default.GetBytes(SystemName);
            Byte[] MD5Result = new Byte[16];
            int ResultSize = 0;
            bool res = false;

            if (getMD5Hash(MD5Password, ref MD5Result, 16, ref ResultSize) == 0)
            {
                String ComputedHash = "";
                foreach (Byte b in MD5Result)
                {
                    // {0:X} writes uppercase hex without zero padding, so 0x0A becomes "A", not
                    // "0A", and the result is 16 to 32 characters long.
                    ComputedHash += String.Format("{0:X}", b);
                }
                if (ComputedHash == Password) res = true;
            }
            return res;
        }

        public static String GenerateSystemPassword(String SystemName)
        {
            Byte[] MD5Password = Encoding.Default.GetBytes(SystemName);
            Byte[] MD5Result = new Byte[16];
            int ResultSize = 0;
            String res = "";

            if (getMD5Hash(MD5Password, ref MD5Result, 16, ref ResultSize) == 0)
            {
                foreach (Byte b in MD5Result)
                {
                    res += String.Format("{0:X}", b);
                }
            }
            return res;
        }

        /// <summary>
        /// Dalvilix AES has an fixed IV and key. This is knowingly insecure, but we need the fixed IV and key so we can send the tokens between servers
        /// </summary>
        /// <param name="Input"></param>
        public static string DALVILIX_AES_encrypt(string Input)
        {
            // Mode stays at its default, CBC, which DALVILIX_AES_decrypt sets explicitly; with
            // fixed key and IV, equal Input always gives equal Base64 output.
            var aes = new RijndaelManaged();
            aes.KeySize = 256;
            // A 256-bit block is Rijndael rather than the 128-bit AES block, so the receiving side
            // must use the same block size.
            aes.BlockSize = 256;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = System.Convert.FromBase64String(DALVILIX_AES_Key);
            aes.IV = System.Convert.FromBase64String(DALVILIX_AES_IV);
            var encrypt = aes.CreateEncryptor(aes.Key, aes.IV);
            byte[] encryptedData = null;
            // The CryptoStream is disposed before ms.ToArray so the final PKCS7 block gets
            // written.
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, encrypt, CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(Input);
                    cs.Write(data, 0, data.Length);
                }
                encryptedData = ms.ToArray();
            }
            return Convert.ToBase64String(encryptedData);
        }

        public static string DALVILIX_AES_decrypt(string Input)
        {
            var aes = new RijndaelManaged();

            aes.KeySize = 256;
            aes.BlockSize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = System.Convert.FromBase64String(DALVILIX_AES_Key);
            aes.IV = System.Convert.FromBase64String(DALVILIX_AES_IV);
            var decrypt = aes.CreateDecryptor();
            byte[] decryptedData = null;
            using (var ms = new MemoryStream())
            {
                // A wrong key or damaged data normally fails the PKCS7 check when the CryptoStream
                // is disposed, throwing CryptographicException; invalid Base64 throws
                // FormatException first.
                using (var cs = new CryptoStream(ms, decrypt, CryptoStreamMode.Write))
                {
                    byte[] data = System.Convert.FromBase64String(Input);
                    cs.Write(data, 0, data.Length);
                }
                decryptedData = ms.ToArray();
            }
            return UTF8Encoding.UTF8.GetString(decryptedData);
        }

        /// <summary>
        /// Fields appear as ydernr, initialer, ip, db_id, cpr, rapport, tidspunkt, sessionsid, an
        /// order that differs from the parameters, joined with &amp; and encrypted by
        /// DALVILIX_AES_encrypt.
        /// </summary>
        public static String EncryptRapportToken(String db_id, String ydernr, String initialer, String clientip, String sessionsid, String cpr, String rapport)
        {
            // generate encrypted DALVILIX_AES token
            StringBuilder sb = new StringBuilder();
            // ydernr and initialer are always written, with an empty value when null; the other
            // fields are left out when null.
            sb.Append("ydernr=");
            sb.Append(ydernr);
            sb.Append("&initialer=");
            sb.Append(initialer);
            if (clientip != null) {
                sb.Append("&ip=");
                sb.Append(clientip);
            }
            if (db_id != null) {
                sb.Append("&db_id=");
                sb.Append(db_id);
            }
            if (cpr != null) {
                sb.Append("&cpr=");
                sb.Append(cpr);
            }
            if (rapport != null) {
                sb.Append("&rapport=");
                sb.Append(rapport);
            }
            sb.Append("&tidspunkt=");
            // Local time, 24-hour, with literal colons, so tokens with the same fields made in
            // different seconds differ.
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH':'mm':'ss"));
            if (sessionsid != null)
            {
                sb.Append("&sessionsid=");
                sb.Append(sessionsid);
            }
            return CryptUtils.DALVILIX_AES_encrypt(sb.ToString());
        }
    }
}
