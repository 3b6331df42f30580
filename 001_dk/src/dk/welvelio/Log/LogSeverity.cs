namespace dk.welvelio.Log
{
    /// <summary>
    /// 
    /// Severity
    /// 
    /// Debug (0) Informational (1), Important (2), Warning (3), Error (4) or Failure (5)
    /// 
    /// </summary>
    public enum LogSeverity
    {
        /// <summary>
        /// Values rise with severity from Debug at 0 to Failure at 5, so levels compare
        /// numerically.
        /// </summary>
        Debug,
        Informational,
        Important,
        Warning,
        Error,
        Failure
    }

}
