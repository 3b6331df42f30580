namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// The entity has a primary key field of the S_Id type but is not a transaction type table. This means the key field name is not either of the 
    /// DB names synced or unsynced id fields but something like a person number or a clinic id.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IHasSimpleUniqueId<T> : IDBRelated
    {
        /// <summary>
        /// The key type T is generic because the key may be a person number or a clinic id, not
        /// only an int.
        /// </summary>
        T S_Id { get; set; }
    }
}
