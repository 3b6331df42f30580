namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The UnderSpeciale table of the central database has the common columns only.
    /// </summary>
    public interface IUnderSpeciale_Local : IUnderSpeciale_Common
    {
    }
}
