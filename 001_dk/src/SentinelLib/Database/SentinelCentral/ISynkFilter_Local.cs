namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The SynkFilter table of the central database has the common columns only.
    /// </summary>
    public interface ISynkFilter_Local : ISynkFilter_Common
    {
    }
}
