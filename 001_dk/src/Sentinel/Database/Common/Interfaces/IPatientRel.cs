namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Marks a record that belongs to a patient. The local database keys patients by a string Cpr
    /// and the central one by an int? Cpr, so each adds its own IPatientRelated with the typed Cpr.
    /// </summary>
    public interface IPatientRel
    {
    }
}
