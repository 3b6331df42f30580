namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Can contain a reference to electronic mail
    /// </summary>
	public interface IElektroniskPostRelated : IDBRelated
	{
		/// <summary>
		/// null means there is no related mail.
		/// </summary>
		int? Post_Id { get; set; }
	}
}
