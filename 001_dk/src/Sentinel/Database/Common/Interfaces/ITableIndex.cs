namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Marks an index record kept for a table.
    /// </summary>
    public interface ITableIndex
    {
    }
}
