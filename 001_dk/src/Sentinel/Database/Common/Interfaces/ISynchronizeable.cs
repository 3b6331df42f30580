namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Marks a record that is synchronized by its DB_Id and S_Id.
    /// </summary>
    public interface ISynchronizeable
    {
    }
}
