namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The S__Abonnement table of the central database has the common columns only.
    /// </summary>
    public interface IS__Abonnement_Local : IS__Abonnement_Common
    {
    }
}
