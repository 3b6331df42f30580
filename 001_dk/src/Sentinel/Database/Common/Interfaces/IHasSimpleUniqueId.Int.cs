namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Non-generic form for the usual int S_Id key.
    /// </summary>
    public interface IHasSimpleUniqueId : IHasSimpleUniqueId<int>
    {
    }
}
