namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The S__Dekrypteret table of the central database has the common columns only.
    /// </summary>
    public interface IS__Dekrypteret_Local : IS__Dekrypteret_Common
    {
    }
}
