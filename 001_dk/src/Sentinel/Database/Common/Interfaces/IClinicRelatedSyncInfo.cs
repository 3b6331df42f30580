namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Marks a synchronized record that belongs to a clinic (Ydernr).
    /// </summary>
    public interface IClinicRelatedSyncInfo : ISyncronizeableInfo
    {
    }
}
