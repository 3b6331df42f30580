/*
 * Extends the LINQ to SQL context with query wrappers, factory helpers and lookup methods for the
 * patient, synchronisation and subscription tables. The Q-prefixed wrappers come in pairs. One
 * overload narrows a query the caller passes in. The other starts from the context's own table
 * through GetTable. Both hand the filtering to a static method on the entity type, so callers can
 * chain several wrappers into one deferred query before anything runs. The lookup methods build on
 * these or on private Query helpers and end with FirstOrDefault, SingleOrDefault, ToList or
 * ExecuteQuery, which is where SQL is actually sent; the CreateWithUniqueId helpers only construct
 * an instance and set its two key fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using dk.welvelio.Property;
using dk.dalvilix.Sql;

using Sentinel.Database.Common;
using Sentinel.Database.Common.Interfaces;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SentinelLib.Database.SentinelLokal
{
  public partial class FasteTabellerContext : DataContext
  {
    #region Query methods
     /// <summary>
     /// Starts from the full PatientInfo table and lets
     /// PatientInfo.Query_Ydernr_Cpr_Opdateret_TabelNavn apply all four filter values. Nothing is
     /// executed here: the returned IQueryable runs only when enumerated, and each enumeration
     /// queries the database again.
     /// </summary>
     public IQueryable<PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret_TabelNavn(string ydernr, string cpr, DateTime opdateret, string tabelnavn) {
      return PatientInfo.Query_Ydernr_Cpr_Opdateret_TabelNavn(this.GetTable<PatientInfo>(), ydernr, cpr, opdateret, tabelnavn);
    }
     /// <summary>
     /// Takes an existing query q instead of the table, so the filter is added to whatever
     /// conditions q already carries. For example, passing the result of another Q method yields
     /// one combined SQL statement rather than two round trips.
     /// </summary>
     public IQueryable<PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret_TabelNavn_B(IQueryable<PatientInfo> q, string ydernr, string cpr, DateTime opdateret, string from_tabelnavn, string to_tabelnavn) {
      return PatientInfo.Query_Ydernr_Cpr_Opdateret_TabelNavn_B(q, ydernr, cpr, opdateret, from_tabelnavn, to_tabelnavn);
    }
     /// <summary>
     /// Same filter as the overload above, but it starts from the whole PatientInfo table, so only
     /// these arguments restrict the rows.
     /// </summary>
     public IQueryable<PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret_TabelNavn_B(string ydernr, string cpr, DateTime opdateret, string from_tabelnavn, string to_tabelnavn) {
      return PatientInfo.Query_Ydernr_Cpr_Opdateret_TabelNavn_B(this.GetTable<PatientInfo>(), ydernr, cpr, opdateret, from_tabelnavn, to_tabelnavn);
    }
     public IQueryable<PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret_TabelNavn_SW(IQueryable<PatientInfo> q, string ydernr, string cpr, DateTime opdateret, string tabelnavn) {
      return PatientInfo.Query_Ydernr_Cpr_Opdateret_TabelNavn_SW(q, ydernr, cpr, opdateret, tabelnavn);
    }
     public IQueryable<PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret_TabelNavn_SW(string ydernr, string cpr, DateTime opdateret, string tabelnavn) {
      return PatientInfo.Query_Ydernr_Cpr_Opdateret_TabelNavn_SW(this.GetTable<PatientInfo>(), ydernr, cpr, opdateret, tabelnavn);
    }
     /// <summary>
     /// The SynkRegel, SynkFilter, SynkYdernr, SynkProjekt and SynkPatient wrappers below follow
     /// one pattern: the q overload composes onto a caller's query, and the parameterless-source
     /// overload starts from GetTable of that entity. In every case the filtering logic itself
     /// lives in the entity's static Query_ method.
     /// </summary>
     public IQueryable<SynkRegel> QSynkRegel_S_Id(IQueryable<SynkRegel> q, int s_id) {
      return SynkRegel.Query_S_Id(q, s_id);
    }
     public IQueryable<SynkRegel> QSynkRegel_S_Id(int s_id) {
      return SynkRegel.Query_S_Id(this.GetTable<SynkRegel>(), s_id);
    }
     /// <summary>
     /// The from and to values go to SynkRegel.Query_S_Id_B unchanged, with no check here that from
     /// is not greater than to.
     /// </summary>
     public IQueryable<SynkRegel> QSynkRegel_S_Id_B(IQueryable<SynkRegel> q, int from_s_id, int to_s_id) {
      return SynkRegel.Query_S_Id_B(q, from_s_id, to_s_id);
    }
     public IQueryable<SynkRegel> QSynkRegel_S_Id_B(int from_s_id, int to_s_id) {
      return SynkRegel.Query_S_Id_B(this.GetTable<SynkRegel>(), from_s_id, to_s_id);
    }
     public IQueryable<SynkFilter> QSynkFilter_Regel_Id(IQueryable<SynkFilter> q, int regel_id) {
      return SynkFilter.Query_Regel_Id(q, regel_id);
    }
     public IQueryable<SynkFilter> QSynkFilter_Regel_Id(int regel_id) {
      return SynkFilter.Query_Regel_Id(this.GetTable<SynkFilter>(), regel_id);
    }
     public IQueryable<SynkFilter> QSynkFilter_Regel_Id_B(IQueryable<SynkFilter> q, int from_regel_id, int to_regel_id) {
      return SynkFilter.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
    }
     public IQueryable<SynkFilter> QSynkFilter_Regel_Id_B(int from_regel_id, int to_regel_id) {
      return SynkFilter.Query_Regel_Id_B(this.GetTable<SynkFilter>(), from_regel_id, to_regel_id);
    }
     /// <summary>
     /// Filters on both keys at once. This gives the same rows as chaining QSynkFilter_Regel_Id
     /// with a further filter only if Query_Regel_Id_Filter_Id applies both conditions, which is
     /// decided in SynkFilter.
     /// </summary>
     public IQueryable<SynkFilter> QSynkFilter_Regel_Id_Filter_Id(IQueryable<SynkFilter> q, int regel_id, int filter_id) {
      return SynkFilter.Query_Regel_Id_Filter_Id(q, regel_id, filter_id);
    }
     public IQueryable<SynkFilter> QSynkFilter_Regel_Id_Filter_Id(int regel_id, int filter_id) {
      return SynkFilter.Query_Regel_Id_Filter_Id(this.GetTable<SynkFilter>(), regel_id, filter_id);
    }
     public IQueryable<SynkFilter> QSynkFilter_Regel_Id_Filter_Id_B(IQueryable<SynkFilter> q, int regel_id, int from_filter_id, int to_filter_id) {
      return SynkFilter.Query_Regel_Id_Filter_Id_B(q, regel_id, from_filter_id, to_filter_id);
    }
     public IQueryable<SynkFilter> QSynkFilter_Regel_Id_Filter_Id_B(int regel_id, int from_filter_id, int to_filter_id) {
      return SynkFilter.Query_Regel_Id_Filter_Id_B(this.GetTable<SynkFilter>(), regel_id, from_filter_id, to_filter_id);
    }
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id(IQueryable<SynkYdernr> q, int regel_id) {
      return SynkYdernr.Query_Regel_Id(q, regel_id);
    }
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id(int regel_id) {
      return SynkYdernr.Query_Regel_Id(this.GetTable<SynkYdernr>(), regel_id);
    }
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_B(IQueryable<SynkYdernr> q, int from_regel_id, int to_regel_id) {
      return SynkYdernr.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
    }
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_B(int from_regel_id, int to_regel_id) {
      return SynkYdernr.Query_Regel_Id_B(this.GetTable<SynkYdernr>(), from_regel_id, to_regel_id);
    }
     /// <summary>
     /// The ydernr string is forwarded as given, so any trimming or case handling depends on
     /// SynkYdernr.Query_Regel_Id_Ydernr and on the database collation.
     /// </summary>
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr(IQueryable<SynkYdernr> q, int regel_id, string ydernr) {
      return SynkYdernr.Query_Regel_Id_Ydernr(q, regel_id, ydernr);
    }
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr(int regel_id, string ydernr) {
      return SynkYdernr.Query_Regel_Id_Ydernr(this.GetTable<SynkYdernr>(), regel_id, ydernr);
    }
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr_B(IQueryable<SynkYdernr> q, int regel_id, string from_ydernr, string to_ydernr) {
      return SynkYdernr.Query_Regel_Id_Ydernr_B(q, regel_id, from_ydernr, to_ydernr);
    }
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr_B(int regel_id, string from_ydernr, string to_ydernr) {
      return SynkYdernr.Query_Regel_Id_Ydernr_B(this.GetTable<SynkYdernr>(), regel_id, from_ydernr, to_ydernr);
    }
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr_SW(IQueryable<SynkYdernr> q, int regel_id, string ydernr) {
      return SynkYdernr.Query_Regel_Id_Ydernr_SW(q, regel_id, ydernr);
    }
     public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr_SW(int regel_id, string ydernr) {
      return SynkYdernr.Query_Regel_Id_Ydernr_SW(this.GetTable<SynkYdernr>(), regel_id, ydernr);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id(IQueryable<SynkProjekt> q, int regel_id) {
      return SynkProjekt.Query_Regel_Id(q, regel_id);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id(int regel_id) {
      return SynkProjekt.Query_Regel_Id(this.GetTable<SynkProjekt>(), regel_id);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_B(IQueryable<SynkProjekt> q, int from_regel_id, int to_regel_id) {
      return SynkProjekt.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_B(int from_regel_id, int to_regel_id) {
      return SynkProjekt.Query_Regel_Id_B(this.GetTable<SynkProjekt>(), from_regel_id, to_regel_id);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn(IQueryable<SynkProjekt> q, int regel_id, string projektnavn) {
      return SynkProjekt.Query_Regel_Id_ProjektNavn(q, regel_id, projektnavn);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn(int regel_id, string projektnavn) {
      return SynkProjekt.Query_Regel_Id_ProjektNavn(this.GetTable<SynkProjekt>(), regel_id, projektnavn);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn_B(IQueryable<SynkProjekt> q, int regel_id, string from_projektnavn, string to_projektnavn) {
      return SynkProjekt.Query_Regel_Id_ProjektNavn_B(q, regel_id, from_projektnavn, to_projektnavn);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn_B(int regel_id, string from_projektnavn, string to_projektnavn) {
      return SynkProjekt.Query_Regel_Id_ProjektNavn_B(this.GetTable<SynkProjekt>(), regel_id, from_projektnavn, to_projektnavn);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn_SW(IQueryable<SynkProjekt> q, int regel_id, string projektnavn) {
      return SynkProjekt.Query_Regel_Id_ProjektNavn_SW(q, regel_id, projektnavn);
    }
     public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn_SW(int regel_id, string projektnavn) {
      return SynkProjekt.Query_Regel_Id_ProjektNavn_SW(this.GetTable<SynkProjekt>(), regel_id, projektnavn);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id(IQueryable<SynkPatient> q, int regel_id) {
      return SynkPatient.Query_Regel_Id(q, regel_id);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id(int regel_id) {
      return SynkPatient.Query_Regel_Id(this.GetTable<SynkPatient>(), regel_id);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_B(IQueryable<SynkPatient> q, int from_regel_id, int to_regel_id) {
      return SynkPatient.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_B(int from_regel_id, int to_regel_id) {
      return SynkPatient.Query_Regel_Id_B(this.GetTable<SynkPatient>(), from_regel_id, to_regel_id);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr(IQueryable<SynkPatient> q, int regel_id, string ydernr) {
      return SynkPatient.Query_Regel_Id_Ydernr(q, regel_id, ydernr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr(int regel_id, string ydernr) {
      return SynkPatient.Query_Regel_Id_Ydernr(this.GetTable<SynkPatient>(), regel_id, ydernr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_B(IQueryable<SynkPatient> q, int regel_id, string from_ydernr, string to_ydernr) {
      return SynkPatient.Query_Regel_Id_Ydernr_B(q, regel_id, from_ydernr, to_ydernr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_B(int regel_id, string from_ydernr, string to_ydernr) {
      return SynkPatient.Query_Regel_Id_Ydernr_B(this.GetTable<SynkPatient>(), regel_id, from_ydernr, to_ydernr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_SW(IQueryable<SynkPatient> q, int regel_id, string ydernr) {
      return SynkPatient.Query_Regel_Id_Ydernr_SW(q, regel_id, ydernr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_SW(int regel_id, string ydernr) {
      return SynkPatient.Query_Regel_Id_Ydernr_SW(this.GetTable<SynkPatient>(), regel_id, ydernr);
    }
     /// <summary>
     /// The SynkPatient wrappers narrow step by step through regel_id, then ydernr, then cpr. The
     /// deeper overloads always need the earlier keys as exact values, and only the last key takes
     /// the range or _SW form.
     /// </summary>
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_Cpr(IQueryable<SynkPatient> q, int regel_id, string ydernr, string cpr) {
      return SynkPatient.Query_Regel_Id_Ydernr_Cpr(q, regel_id, ydernr, cpr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_Cpr(int regel_id, string ydernr, string cpr) {
      return SynkPatient.Query_Regel_Id_Ydernr_Cpr(this.GetTable<SynkPatient>(), regel_id, ydernr, cpr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_Cpr_B(IQueryable<SynkPatient> q, int regel_id, string ydernr, string from_cpr, string to_cpr) {
      return SynkPatient.Query_Regel_Id_Ydernr_Cpr_B(q, regel_id, ydernr, from_cpr, to_cpr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_Cpr_B(int regel_id, string ydernr, string from_cpr, string to_cpr) {
      return SynkPatient.Query_Regel_Id_Ydernr_Cpr_B(this.GetTable<SynkPatient>(), regel_id, ydernr, from_cpr, to_cpr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_Cpr_SW(IQueryable<SynkPatient> q, int regel_id, string ydernr, string cpr) {
      return SynkPatient.Query_Regel_Id_Ydernr_Cpr_SW(q, regel_id, ydernr, cpr);
    }
     public IQueryable<SynkPatient> QSynkPatient_Regel_Id_Ydernr_Cpr_SW(int regel_id, string ydernr, string cpr) {
      return SynkPatient.Query_Regel_Id_Ydernr_Cpr_SW(this.GetTable<SynkPatient>(), regel_id, ydernr, cpr);
    }
    #endregion


    #region CreateKeyedDBItem<>()
    /// <summary>
    /// Creates an entity of TYPE and sets its two key members from the arguments. The new()
    /// constraint lets the method construct TYPE without knowing its concrete class, and the
    /// interface constraint guarantees that DB_Id and S_Id exist. The object is not attached to any
    /// table, so inserting it is left to the caller.
    /// </summary>
    public static TYPE CreateWithUniqueId<IDTYPE, TYPE>(string DB_Id, IDTYPE S_Id)
      where TYPE: IHasSimpleUniqueId<IDTYPE>, new()
    {
      TYPE tmp = new TYPE();
      tmp.DB_Id = DB_Id;
      tmp.S_Id = S_Id;
      
      return tmp;
    }

    /// <summary>
    /// Fixes the id type to int, so callers write CreateWithUniqueId&lt;Foo&gt;(db, 5) with one
    /// type argument instead of two.
    /// </summary>
    public static TYPE CreateWithUniqueId<TYPE>(string DB_Id, int S_Id)
      where TYPE: IHasSimpleUniqueId<int>, new()
    {
          return CreateWithUniqueId<int, TYPE>(DB_Id, S_Id);
    }

    /// <summary>
    /// Returns the new object typed as the interface rather than as TYPE. If TYPE is a value type,
    /// this conversion boxes it, so later changes through the interface do not reach any copy the
    /// caller held as TYPE.
    /// </summary>
    public static IHasSimpleUniqueId<IDTYPE> CreateUniqueId<IDTYPE, TYPE>(string DB_Id, IDTYPE S_Id)
      where TYPE: IHasSimpleUniqueId<IDTYPE>, new()
    {
      return CreateWithUniqueId<IDTYPE, TYPE>(DB_Id, S_Id);
    }

    /// <summary>
    /// Non-generic-interface variant for int ids, delegating to the int overload of
    /// CreateWithUniqueId.
    /// </summary>
    public static IHasSimpleUniqueId CreateUniqueId<TYPE>(string DB_Id, int S_Id)
      where TYPE: IHasSimpleUniqueId, new()
    {
      return CreateWithUniqueId<TYPE>(DB_Id, S_Id);
    }

    #endregion


    #region PatientPopulation

    /// <summary>
    /// Builds a deferred query on PatientPopulations matching cpr exactly; it runs only when
    /// GetPatientPopulation or another caller enumerates it.
    /// </summary>
    private IQueryable<PatientPopulation> QueryPatientPopulation(string cpr) {
          return PatientPopulations.Where(p => p.Cpr == cpr);
      }

    /// <summary>
    /// Returns the first matching row, or the default value when there is none. Because no OrderBy
    /// is applied, the database decides which row comes first when several rows share a cpr.
    /// </summary>
    public PatientPopulation GetPatientPopulation(string cpr) {
      return this.QueryPatientPopulation(cpr).FirstOrDefault();
    }
    #endregion


    #region S__Abonnement
    /// <summary>
    /// SingleOrDefault returns the default value for no match and throws InvalidOperationException
    /// when more than one row matches id. Callers therefore rely on id being unique in the table.
    /// </summary>
    public S__Abonnement GetS__Abonnement(string id)
    {
      return this.QS__Abonnement_Id(id).SingleOrDefault();
    }
    #endregion


    #region S_Abonnement__Ydernr

    /// <summary>
    /// Both abonnement and ydernr must match for a row to be included.
    /// </summary>
    private IQueryable<S__AbonnementYdernr> QueryS__AbonnementYdernr(string abonnement, string ydernr) {
      return S__AbonnementYdernrs.Where(_ay => _ay.Abonnement == abonnement && _ay.Ydernr == ydernr);
    }

    /// <summary>
    /// Like GetS__Abonnement, this throws if the pair abonnement and ydernr matches more than one
    /// row, and yields the default value when it matches none.
    /// </summary>
    public S__AbonnementYdernr GetS__AbonnementYdernr(string abonnement, string ydernr) {
      return this.QueryS__AbonnementYdernr(abonnement, ydernr).SingleOrDefault();
        }
        #endregion


    #region S__AbonnementPatient

    /// <summary>
    /// Returned as an Expression rather than a compiled delegate, so LINQ to SQL can translate the
    /// condition into the SQL WHERE clause instead of filtering rows in memory. The two arguments
    /// are captured in the lambda and sent as query parameters.
    /// </summary>
    public static Expression<Func<S__AbonnementPatient, bool>> AbPatHasYdernrCpr(string ydernr, string cpr) {
      return ap => ap.Ydernr == ydernr && ap.Cpr == cpr;
    }

    private IQueryable<S__AbonnementPatient> QueryActiveS__AbonnementPatient(string ydernr, string cpr) {
          // Narrows the active subscription patients to one ydernr and cpr pair by reusing the
          // shared AbPatHasYdernrCpr predicate.
          return QueryActiveS__AbonnementPatient().Where(AbPatHasYdernrCpr(ydernr, cpr)).AsQueryable();
      }

    /// <summary>
    /// The base of the NeedsUpdate family: only active rows are considered, and AbPatNeedsUpdate
    /// decides which of them need updating. The two overloads below add one further filter on top
    /// of this.
    /// </summary>
    private IQueryable<S__AbonnementPatient> QueryS__AbonnementPatientNeedsUpdate() {
      return this.QueryActiveS__AbonnementPatient().Where(AbPatNeedsUpdate).AsQueryable();
    }

    /// <summary>
    /// Adds the ydernr and cpr condition after the needs-update filter. This writes the same test
    /// inline that AbPatHasYdernrCpr expresses.
    /// </summary>
    private IQueryable<S__AbonnementPatient> QueryS__AbonnementPatientNeedsUpdate(string ydernr, string cpr) {
          return this.QueryS__AbonnementPatientNeedsUpdate().Where(ap => ap.Ydernr == ydernr && ap.Cpr == cpr).AsQueryable();
      }

    /// <summary>
    /// Restricts the needs-update rows to a single abonnement.
    /// </summary>
    private IQueryable<S__AbonnementPatient> QueryS__AbonnementPatientNeedsUpdate(string abonnement) {
      return this.QueryS__AbonnementPatientNeedsUpdate().Where(ap => ap.Abonnement == abonnement).AsQueryable();
    }

    /// <summary>
    /// ToList runs the query at once and returns a snapshot. Rows that change afterwards are not
    /// reflected in the list, and an empty list, not null, means nothing needs updating.
    /// </summary>
    public List<S__AbonnementPatient> GetS__AbonnementPatientsNeedsUpdate() {
      return QueryS__AbonnementPatientNeedsUpdate().ToList();
    }

    public List<S__AbonnementPatient> GetS__AbonnementPatientsNeedsUpdate(string abonnement) {
      return QueryS__AbonnementPatientNeedsUpdate(abonnement).ToList();
        }

    /// <summary>
    /// Unlike the NeedsUpdate and Active lookups, this one uses no active filter. It finds the row
    /// by all three keys and throws if more than one row matches.
    /// </summary>
    public S__AbonnementPatient GetS__AbonnementPatient(string abonnement, string ydernr, string cpr)
    {
      return QS__AbonnementPatient_Abonnement_Ydernr_Cpr(abonnement, ydernr, cpr).SingleOrDefault();
    }

    /// <summary>
    /// Can return several rows, one per abonnement that is active and needs update for this ydernr
    /// and cpr; it returns an empty list when none match.
    /// </summary>
    public List<S__AbonnementPatient> GetS__AbonnementPatientNeedsUpdate(string ydernr, string cpr)
    {
      return QueryS__AbonnementPatientNeedsUpdate(ydernr, cpr).ToList();
    }

    /// <summary>
    /// Returns every active subscription row for the patient, whether or not it needs updating.
    /// </summary>
    public List<S__AbonnementPatient> GetActiveS__AbonnementPatient(string ydernr, string cpr)
    {
      return QueryActiveS__AbonnementPatient(ydernr, cpr).ToList();
    }
    #endregion


    #region ICD10ProblemsResult
    /// <summary>
    /// Runs raw SQL rather than a LINQ query. DataContext.ExecuteQuery maps the result columns to
    /// ICD10ProblemsResult members by name.
    /// </summary>
    public ICD10ProblemsResult SelectICD10KodeNameProblem()
    {
      // SingleOrDefault expects the statement to return at most one row. With no rows it yields
      // the default value, and with two or more it throws InvalidOperationException.
      return this.ExecuteQuery<ICD10ProblemsResult>(SentinelSqlStmts.SelectICD10KodeNameProblem()).SingleOrDefault();
    }
    #endregion
  }
}
