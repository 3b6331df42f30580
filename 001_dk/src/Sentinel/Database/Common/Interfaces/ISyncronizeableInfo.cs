namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Marks a record that carries the sync columns Opdateret, SynkGodkendtRegel and
    /// SynkGodkendtTidspunkt.
    /// </summary>
    public interface ISyncronizeableInfo
    {
    }
}
