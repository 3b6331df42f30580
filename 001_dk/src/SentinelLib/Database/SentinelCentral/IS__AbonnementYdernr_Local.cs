namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The S__AbonnementYdernr table of the central database has the common columns only.
    /// </summary>
    public interface IS__AbonnementYdernr_Local : IS__AbonnementYdernr_Common
    {
    }
}
