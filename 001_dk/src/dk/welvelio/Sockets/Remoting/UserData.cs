/*
 * Per-connection state: ClientId stays null until the connection registers, and two byte buffers
 * frame telegrams with an Int32 length prefix.
 */
using System;

namespace dk.welvelio.Sockets.Remoting
{
    public class UserData
    {
        public Guid? ClientId;

        private ByteStream incomming = new ByteStream();
        private ByteStream outgoing = new ByteStream();

        public void StorePackageReceived(byte[] data)
        {
            incomming.Write(data, 0, data.Length);
        }

        public byte[] GetPackageToSend(int maxLength)
        {
            return outgoing.Read(maxLength);
        }


        /// <summary>
        /// Returns one whole telegram or null. Example: with 10 bytes buffered and a prefix of 8,
        /// 10 &lt; 12, so null is returned and the bytes wait for more data; at 12 or more, the
        /// prefix and 8 bytes are taken.
        /// </summary>
        public byte[] ReadNextTlg()
        {
            lock (incomming.SyncObject)
            {
                if (incomming.Length >= 4)
                {
                    Int32 tlgLen = incomming.PeekInt32();
                    if (incomming.Length >= (tlgLen + 4))
                    {
                        // Get len
                        tlgLen = incomming.ReadInt32();
                        return incomming.Read(tlgLen);
                    }
                }
            }
            return null;
        }

        public void WriteNextTlg(byte[] tlg)
        {
            lock (outgoing.SyncObject)
            {
                outgoing.WriteInt32(tlg.Length);
                outgoing.Write(tlg);
            }
        }


    }
}
