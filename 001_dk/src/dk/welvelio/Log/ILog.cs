namespace dk.welvelio.Log
{
    /// <summary>
    /// a log-interface
    /// let us log important messages - debug messages - session descriptions ... etc
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// Each message carries a LogSeverity, so one sink receives every level.
        /// </summary>
        void log(string logMessage, LogSeverity severity);
    }
}
