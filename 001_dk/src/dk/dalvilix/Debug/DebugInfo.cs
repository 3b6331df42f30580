using System;

namespace dk.dalvilix.Debug
{
    /// <summary>
    /// Debug information as DebugInfoEventListener reports it; Severity orders it like the log's
    /// levels.
    /// </summary>
    public partial class DebugInfo
    {
        public enum Severity
        {
            Debug,
            Informational,
            Important,
            Warning,
            Error,
            Failure
        }
    }
}
