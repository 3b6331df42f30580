/*
 * Declares a callback contract that is given a cpr string when the patient changes.
 */
namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public interface IPatientAware
    {
        void PatientChanged(string cpr);
    }
}
