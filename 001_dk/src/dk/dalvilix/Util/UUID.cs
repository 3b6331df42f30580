using System;
using System.Security.Cryptography;
using System.Text;

namespace dk.dalvilix.Util
{
    public static class UUID
    {
        /// <summary>
        /// a name-based GUID (MD5 of the name, version 3 bits): the same name gives the same GUID in every session
        /// </summary>
        public static Guid NameGuidFromString(string name)
        {
            byte[] hash;
            using (MD5 md5 = MD5.Create())
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(name));
            hash[6] = (byte)((hash[6] & 0x0F) | 0x30);
            hash[8] = (byte)((hash[8] & 0x3F) | 0x80);
            return new Guid(hash);
        }
    }
}
