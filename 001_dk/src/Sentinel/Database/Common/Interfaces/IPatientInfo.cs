namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Marks a patient record table whose rows the PatientInfo view unions.
    /// </summary>
    public interface IPatientInfo
    {
    }
}
