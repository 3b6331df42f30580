namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The SynkYdernr table of the central database has the common columns only.
    /// </summary>
    public interface ISynkYdernr_Local : ISynkYdernr_Common
    {
    }
}
