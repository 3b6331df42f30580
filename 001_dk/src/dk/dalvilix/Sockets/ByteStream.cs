using System;
using System.IO;

namespace dk.dalvilix.Sockets
{
    /// <summary>
    /// A byte stream with FIFO queue.
    /// 
    /// Writing adds bytes to the end of queue. Reading removes bytes from
    /// the begining of the queue.
    /// 
    /// When more memory is needed the unread bytes are moved to the beginning
    /// of a new array that is at least twice as long as the unread data.
    /// 
    /// This implementation does not require reading as many bytes as has been written,
    /// this might come in handy when a protocol needs to lookup a sequence of bytes,
    /// and the subsequent bytes are depended on the knowledge of the first that are
    /// read.
    /// 
    /// Use .WriteInFront when inserting in front of the queue.
    /// </summary>
    public class ByteStream : Stream
    {
        /// <summary>
        /// Create new empty byteQueue
        /// </summary>
        public ByteStream()
            : base()
        {

        }


        /// <summary>
        /// Create new byte stream with the specified data.
        /// </summary>
        /// <param name="byteArray">Data</param>
        public ByteStream(byte[] byteArray)
            : this()
        {
            Write(byteArray);
        }

        #region Stream implementation

        /// <summary>
        /// Unread data lies between readPos and writePos; bytes before readPos are consumed and are
        /// reclaimed on the next reallocation.
        /// </summary>
        byte[] internalBuffer = null;

        long readPos = 0;

        long writePos = 0;


        public override bool CanRead
        {
            get
            {
                return true;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }

        public override void Flush()
        {
        }

        public override long Length
        {
            get
            {
                // Counts only unread bytes, not the total ever written.
                return writePos - readPos;
            }
        }

        public override long Position
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            long available = this.Length;
            // A request larger than the unread data is cut down to what is available, so Read
            // returns 0 when empty rather than blocking.
            if (available < count)
            {
                count = (int)(available);
            }
            if (count > 0)
            {
                Array.Copy(internalBuffer, readPos, buffer, offset, count);
                readPos += count;
            }
            return count;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (count > 0)
            {
                EnsureWritePossible(count);
                Array.Copy(buffer, offset, internalBuffer, writePos, count);
                writePos += count;
            }
        }

        private void EnsureWritePossible(long needsToWriteBytes)
        {
            // Space freed before readPos is not reused in place; a write that does not fit at the
            // end always allocates a new array.
            long availableAtEnd = (this.internalBuffer == null ? 0 : this.internalBuffer.Length) - writePos;
            if (availableAtEnd < needsToWriteBytes)
            {
                long bytescount = this.Length;
                // The new size is the larger of double the unread data and unread plus incoming.
                // For example, 10 unread bytes and a 4-byte write give 20, while 10 unread and a
                // 30-byte write give 40. When nothing is unread, the new array is exactly the
                // write size.
                byte[] newBuffer = new byte[Math.Max(bytescount * 2, bytescount + needsToWriteBytes)];
                if (bytescount > 0)
                    Array.Copy(internalBuffer, readPos, newBuffer, 0, bytescount);

                this.internalBuffer = newBuffer;
                // Moves both positions together so Length is unchanged after compacting.
                writePos -= readPos;
                readPos = 0;
            }
        }
        #endregion

        /// <summary>
        /// Read all bytes from the queue and remove it.
        /// </summary>
        /// <returns>A byte array containing all bytes from the queue</returns>
        public byte[] ReadAll()
        {
            return Read((int)Length);
        }

        /// <summary>
        /// Read a specified maximal amount of bytes from the queue and remove them
        /// </summary>
        /// <param name="maxLength">Max amount of bytes to read</param>
        /// <returns>A byte array containing the requested data</returns>
        public byte[] Read(int maxLength)
        {
            // A negative maxLength makes the array allocation throw.
            byte[] result = new byte[Math.Min(maxLength, (int)Length)];
            Read(result, 0, result.Length);
            return result;
        }

        /// <summary>
        /// Write byte array to the end of the queue
        /// </summary>
        /// <param name="byteArray">Data to write</param>
        public void Write(byte[] byteArray)
        {
            // A null array throws NullReferenceException here.
            Write(byteArray, 0, byteArray.Length);
        }

        /// <summary>
        /// Write data to the beginning of the queue
        /// </summary>
        /// <param name="byteArray">Data to write</param>
        public void WriteInFront(byte[] byteArray)
        {
            // Drains the queue, writes the new data, then writes the old bytes after it, which
            // costs a copy of all unread data each time.
            byte[] oldBytes = ReadAll();
            Write(byteArray);
            Write(oldBytes);
        }
    }
}
