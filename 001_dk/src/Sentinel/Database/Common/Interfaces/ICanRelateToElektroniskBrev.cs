/*
 * Record with a DB_Id that may also point to a Brev_Id, or hold null.
 */
namespace Sentinel.Database.Common.Interfaces
{
    public interface ICanRelateToElektroniskBrev : IDBRelated
	{
		int? Brev_Id { get; set; }
	}
}
