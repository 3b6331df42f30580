/*
 * Gathers written characters in a buffer and, on each newline or explicit Flush, sends the
 * buffered text as one entry to the external logger at Important severity.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace SentinelLib.Database.SentinelLokal
{
    public class LogWriter : TextWriter
    {
        const char LF = '\n';
        private static Encoding internalEncoding = System.Text.Encoding.Unicode;

        public override Encoding Encoding
        {
            get { return internalEncoding; }
        }

        StringBuilder sb = new StringBuilder();

        public override void Write(char value)
        {
            switch (value)
            {
                // A newline ends the entry and is not itself stored, so each line becomes one log
                // call.
                case LF:
                    Flush();
                    break;
                default:
                    sb.Append(value);
                    break;
            }
        }

        public override void Flush()
        {
            WriteToLog();
        }

        public void WriteToLog()
        {
            // Swaps in a fresh buffer before logging so later writes start empty; whitespace-only
            // text is dropped.
            StringBuilder sbtemp = sb;
            sb = new StringBuilder();
            string s = sbtemp.ToString();
            if (s != null && s.Trim().Length > 0)
            {
                global::dk.welvelio.Log.Logs.doLog(s, global::dk.welvelio.Log.LogSeverity.Important);
            }
        }
    }
}
