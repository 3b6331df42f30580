/*
 * Contract for records that carry a readable and settable EgenLaegeYdernr string.
 */
namespace Sentinel.Database.Common.Interfaces
{
    public interface IPractitionerClinicRelated {
        string EgenLaegeYdernr { get; set; }
    }
}
