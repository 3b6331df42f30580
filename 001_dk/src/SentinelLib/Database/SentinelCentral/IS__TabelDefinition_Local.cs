namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The S__TabelDefinition table of the central database has the common columns only.
    /// </summary>
    public interface IS__TabelDefinition_Local : IS__TabelDefinition_Common
    {
    }
}
