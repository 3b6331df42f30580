namespace SentinelLib.Script
{
    /// <summary>
    /// Receives the code that an ICodeWrite writes.
    /// </summary>
    interface ICodeWriter
    {
    }
}
