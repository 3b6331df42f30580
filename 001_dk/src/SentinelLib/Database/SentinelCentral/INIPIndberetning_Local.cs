namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The NIPIndberetning table of the central database has the common columns only.
    /// </summary>
    public interface INIPIndberetning_Local : INIPIndberetning_Common
    {
    }
}
