using System;
using System.Collections.Generic;

namespace dk.welvelio.Log
{
    /// <summary>
    /// the process-wide log hub: one current log, optionally one for the calling thread, and named logs that write
    /// through the current one
    /// </summary>
    public static class Logs
    {
        private static ILog current;
        [ThreadStatic]
        private static ILog threadLog;
        private static readonly Dictionary<string, ILog> named = new Dictionary<string, ILog>();

        public static void setLog(ILog log)
        {
            setLog(log, false);
        }

        /// <summary>
        /// onlyThisThread: the log is used by the calling thread alone (worker threads starting a clean context)
        /// </summary>
        public static void setLog(ILog log, bool onlyThisThread)
        {
            if (onlyThisThread)
                threadLog = log;
            else
                current = log;
        }

        public static ILog getLog(string name)
        {
            lock (named)
            {
                ILog log;
                if (!named.TryGetValue(name, out log))
                    named[name] = log = new LogWrapper(name, "");
                return log;
            }
        }

        public static void doLog(string message, LogSeverity severity)
        {
            ILog log = threadLog ?? current;
            if (log != null)
                log.log(message, severity);
        }

        internal static void doGlobalLog(string message, LogSeverity severity)
        {
            ILog log = current;
            if (log != null)
                log.log(message, severity);
        }

        /// <summary>
        /// as doLog, but an error in the log never reaches the caller
        /// </summary>
        public static void doTryLog(string message, LogSeverity severity)
        {
            try
            {
                doLog(message, severity);
            }
            catch (Exception)
            {
            }
        }

        public static void doTryLogState(Type type, string method, string state, string description)
        {
            doTryLog(String.Format("{0}.{1}: {2} {3}", type == null ? "" : type.Name, method, state, description).TrimEnd(), LogSeverity.Debug);
        }
    }
}
