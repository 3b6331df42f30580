/*
 * Contract for records carrying a settable DB_Id string, extended by several interfaces here.
 */
namespace Sentinel.Database.Common.Interfaces
{
    public interface IDBRelated {
        string DB_Id { get; set; }
    }
}
