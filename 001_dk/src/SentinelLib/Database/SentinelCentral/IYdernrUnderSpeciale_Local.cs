namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// The YdernrUnderSpeciale table of the central database has the common columns only.
    /// </summary>
    public interface IYdernrUnderSpeciale_Local : IYdernrUnderSpeciale_Common
    {
    }
}
