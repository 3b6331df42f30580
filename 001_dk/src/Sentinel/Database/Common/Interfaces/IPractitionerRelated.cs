/*
 * Adds a settable EgenLaegeInitialer beside the inherited EgenLaegeYdernr string property.
 */
namespace Sentinel.Database.Common.Interfaces
{
    public interface IPractitionerRelated : IPractitionerClinicRelated {
        string EgenLaegeInitialer { get; set; }
    }
}
