/*
 * Contract for records that carry a readable and settable Ydernr string.
 */
namespace Sentinel.Database.Common.Interfaces
{
    public interface IClinicRelated {
        string Ydernr { get; set; }
    }
}
