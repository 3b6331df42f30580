namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Marks a synchronized record that belongs to a patient of a clinic (Ydernr and Cpr).
    /// </summary>
    public interface IPatientRelatedSyncInfo : IClinicRelatedSyncInfo
    {
    }
}
