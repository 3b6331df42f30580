using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SentinelLib.Database.SentinelLokal
{
  public partial class FasteTabellerContext : DataContext
  {
    /// <summary>
    /// Sets the three static members that the other parts read: the attribute mapping every
    /// constructor passes on, the LogSqlStmts setting OnCreated reads, and the predicate
    /// QueryS__AbonnementPatientNeedsUpdate filters by.
    /// </summary>
    static FasteTabellerContext()
    {
      mappingSource = new AttributeMappingSource();
      logSqlStmts = new global::dk.welvelio.Property.CashedProperty<bool>("LogSqlStmts", false, 10000);
      // A patient needs a new extraction when it was never extracted or data came in after the
      // last extraction.
      AbPatNeedsUpdate = ap => ap.SidstUdtrukket == null || ap.SidstModtaget > ap.SidstUdtrukket;
    }

    /// <summary>
    /// The patients enrolled (Tilmeldt = 1) in a subscription that is active (Aktivt = 1).
    /// </summary>
    private IQueryable<S__AbonnementPatient> QueryActiveS__AbonnementPatient() {
      return from ap in S__AbonnementPatients
             join a in S__Abonnements on ap.Abonnement equals a.Id
             where ap.Tilmeldt == 1 && a.Aktivt == 1
             select ap;
    }
  }
}
