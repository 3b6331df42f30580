using System.Linq;

namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// A central table whose rows need sync approval per patient, with the Opdateret filters its
    /// entity class offers on its own rows.
    /// </summary>
    public interface ISynchPatientRequiresApproval<Entity> : ISynchPatientRequiresApproval
    {
        IQueryable<Entity> Q_Opdateret(IQueryable<Entity> q, System.DateTime opdateret);
        IQueryable<Entity> Q_Opdateret_B(IQueryable<Entity> q, System.DateTime from_opdateret, System.DateTime to_opdateret);
    }
}
