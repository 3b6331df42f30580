namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The SynkProjekt table of the central database has the common columns only.
    /// </summary>
    public interface ISynkProjekt_Local : ISynkProjekt_Common
    {
    }
}
