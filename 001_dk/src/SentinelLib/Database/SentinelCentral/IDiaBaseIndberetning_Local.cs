namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The DiaBaseIndberetning table of the central database has the common columns only.
    /// </summary>
    public interface IDiaBaseIndberetning_Local : IDiaBaseIndberetning_Common
    {
    }
}
