namespace dk.welvelio.Log
{
    /// <summary>
    /// a log that marks each message with a name and a context (e.g. a thread id) and writes it to the current log
    /// </summary>
    public class LogWrapper : ILog
    {
        private readonly string name;
        private readonly string context;

        public LogWrapper(string name, string context)
        {
            this.name = name ?? "";
            this.context = context ?? "";
        }

        public void log(string logMessage, LogSeverity severity)
        {
            string prefix = (name.Length > 0 ? name + " " : "") + (context.Length > 0 ? "[" + context + "] " : "");
            Logs.doGlobalLog(prefix + logMessage, severity);
        }
    }
}
