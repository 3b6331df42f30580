/*
 * Declares the sort direction for a field, with implicit values ASCENDING 0 and DESCENDING 1.
 */
namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public enum FieldOrders
    {
        ASCENDING,
        DESCENDING
    }
}
