using System;
using System.IO;

namespace dk.welvelio.Log
{
    /// <summary>
    /// a log that appends one timestamped line per message to a file
    /// </summary>
    public class FileLog : ILog
    {
        private readonly string path;

        public FileLog(string path)
        {
            this.path = path;
        }

        public void log(string logMessage, LogSeverity severity)
        {
            string line = String.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1,-13} {2}{3}", DateTime.Now, severity, logMessage, Environment.NewLine);
            lock (this)
            {
                File.AppendAllText(path, line);
            }
        }
    }
}
