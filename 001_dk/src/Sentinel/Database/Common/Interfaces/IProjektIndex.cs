/*
 * Combines the index, table, DB and project contracts and adds an int Projekt_Id.
 */
namespace Sentinel.Database.Common.Interfaces
{
    public interface IProjektIndex : ITableIndex, ITableRelated, IDBRelated, IProjectRelated
    {
        int Projekt_Id { get; set; }
    }
}
