/*
 * Wraps a stream in a StreamReader or StreamWriter whose Close leaves the underlying stream open
 * unless ownstream is true. The writer flushes buffered text first, so callers can close the
 * wrapper and keep using the stream.
 */
using Sentinel;
using System.IO;

namespace dk.welvelio.Property
{
    public class XStreamReader : StreamReader
    {
        private readonly bool ownstream;

        public XStreamReader(Stream stream, bool ownstream = false) : base(stream)
        {
            this.ownstream = ownstream;
        }

        public override void Close()
        {
            if (!ownstream) Dispose(false);
            else base.Close();
        }

    }
    public class XStreamWriter : StreamWriter
    {

        private readonly bool ownstream;

        public XStreamWriter(Stream stream, bool ownstream = false) : base(stream)
        {
            this.ownstream = ownstream;
        }

        public override void Close()
        {
            // Dispose(false) neither flushes nor closes the stream, so the explicit Flush is
            // needed to avoid losing buffered text.
            if (!ownstream) { if (BaseStream != null) Flush(); Dispose(false); }
            else base.Close();
        }

    }
}
