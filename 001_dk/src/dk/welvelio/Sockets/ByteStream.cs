using System;
using System.IO;
using System.Text;

namespace dk.welvelio.Sockets
{
    /// <summary>
    /// The FIFO byte stream of dk.dalvilix.Sockets with the typed reads and writes the telegrams use.
    /// Byte arrays and strings are written as an Int32 length (-1 for null) followed by the bytes (UTF-8 for strings).
    /// </summary>
    public class ByteStream : dk.dalvilix.Sockets.ByteStream
    {
        private BinaryReader binReader;
        private BinaryWriter binWriter;

        public ByteStream()
            : base()
        {
        }

        public ByteStream(byte[] byteArray)
            : base(byteArray)
        {
        }

        public object SyncObject
        {
            get { return this; }
        }

        public BinaryReader BinReader
        {
            get { return binReader ?? (binReader = new BinaryReader(this, Encoding.UTF8)); }
        }

        public BinaryWriter BinWriter
        {
            get { return binWriter ?? (binWriter = new BinaryWriter(this, Encoding.UTF8)); }
        }

        /// <summary>
        /// Reads the next Int32 and leaves it in the queue.
        /// </summary>
        public int PeekInt32()
        {
            byte[] bytes = Read(4);
            WriteInFront(bytes);
            if (bytes.Length < 4) throw new EndOfStreamException();
            return BitConverter.ToInt32(bytes, 0);
        }

        public int ReadInt32()
        {
            return BinReader.ReadInt32();
        }

        public void WriteInt32(int value)
        {
            BinWriter.Write(value);
        }

        public long ReadInt64()
        {
            return BinReader.ReadInt64();
        }

        public void WriteInt64(long value)
        {
            BinWriter.Write(value);
        }

        public byte[] ReadByteArray()
        {
            int length = ReadInt32();
            if (length < 0) return null;
            if (Length < length) throw new EndOfStreamException();
            return Read(length);
        }

        public void WriteByteArray(byte[] value)
        {
            if (value == null)
            {
                WriteInt32(-1);
            }
            else
            {
                WriteInt32(value.Length);
                Write(value);
            }
        }

        public string ReadString()
        {
            byte[] bytes = ReadByteArray();
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public void WriteString(string value)
        {
            WriteByteArray(value == null ? null : Encoding.UTF8.GetBytes(value));
        }
    }
}
