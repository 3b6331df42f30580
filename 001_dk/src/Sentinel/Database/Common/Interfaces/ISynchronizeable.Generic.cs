namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Marks a record that is synchronized by its DB_Id and an S_Id of type T.
    /// </summary>
    public interface ISynchronizeable<T>
    {
    }
}
