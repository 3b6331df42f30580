/*
 * Exposes a LINQ to SQL data context over a fixed set of mapped tables, plus a family of generic
 * query helpers for entities that carry sync-approval data. Every constructor funnels into
 * OnCreated, which may attach a SQL log writer before the caller ever sees the context. The table
 * properties hand back the context's Table<T> for one entity type, and callers build deferred
 * queries from it. The query helpers come in pairs: one narrows a query the caller supplies, the
 * other starts from this context's own table for the entity type. Both members of a pair delegate
 * the actual filtering to a method reached through a freshly constructed Entity. No query reaches
 * the database until the returned IQueryable is enumerated.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.Provider;
using dk.welvelio.Property;

namespace SentinelLib.Database.SentinelLokal
{
  public partial class FasteTabellerContext : System.Data.Linq.DataContext
  {
    #region Extensibility Method Definitions
    /// <summary>
    /// Runs as the last step of each constructor below. DataContext.Log receives the SQL text that
    /// LINQ to SQL generates, so setting it here means even the caller's first query is logged.
    /// When the flag is false, Log keeps its default of null and no SQL is written anywhere.
    /// </summary>
    private void OnCreated()
    {
      // The flag is read once per context instance, at construction. Changing logSqlStmts later
      // affects only contexts created after the change, not ones already in use.
      if (logSqlStmts.GetValue())
        this.Log = new LogWriter();
    }
    #endregion
  	
    /// <summary>
    /// Connection-string form. Table and column mapping comes from the class-level mappingSource,
    /// so every entity type used below must be mapped there.
    /// </summary>
    public FasteTabellerContext(string connection) : 
        base(connection, mappingSource)
    {
      // Without this call, the optional SQL logging would never be switched on for contexts built
      // through this constructor.
      OnCreated();
    }
    
    /// <summary>
    /// Same as the string form, but runs over a connection object the caller already holds. The
    /// mapping still comes from the class-level mappingSource.
    /// </summary>
    public FasteTabellerContext(System.Data.IDbConnection connection) : 
        base(connection, mappingSource)
    {
      OnCreated();
    }
    
    /// <summary>
    /// The mappingSource parameter here shadows the class-level field, so the caller's mapping
    /// decides which types GetTable can return. If a mapping lacks one of the entity types, the
    /// matching table property or query helper throws InvalidOperationException from GetTable on
    /// first use.
    /// </summary>
    public FasteTabellerContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
        base(connection, mappingSource)
    {
      OnCreated();
    }
    
    /// <summary>
    /// Combines the caller's connection with the caller's mapping and, like the other three
    /// constructors, ends in OnCreated.
    /// </summary>
    public FasteTabellerContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
        base(connection, mappingSource)
    {
      OnCreated();
    }

    /// <summary>
    /// GetTable returns the context's Table&lt;T&gt; for the mapped entity type. Queries written
    /// against it are translated to SQL only when enumerated. InsertOnSubmit or DeleteOnSubmit on
    /// the table only queue changes until SubmitChanges is called on this same context.
    /// </summary>
    public System.Data.Linq.Table<S__TabelDefinition> S__TabelDefinitions
    {
      get
      {
        return this.GetTable<S__TabelDefinition>();
      }
    }

    public System.Data.Linq.Table<S__ProjektDefinition> S__ProjektDefinitions
    {
      get
      {
        return this.GetTable<S__ProjektDefinition>();
      }
    }

    public System.Data.Linq.Table<S__ProjektBrugerRettighed> S__ProjektBrugerRettigheds
    {
      get
      {
        return this.GetTable<S__ProjektBrugerRettighed>();
      }
    }

    public System.Data.Linq.Table<S__ProjektPatientTrigget> S__ProjektPatientTriggets
    {
      get
      {
        return this.GetTable<S__ProjektPatientTrigget>();
      }
    }

    public System.Data.Linq.Table<S__ProjektBaseTabel> S__ProjektBaseTabels
    {
      get
      {
        return this.GetTable<S__ProjektBaseTabel>();
      }
    }

    /// <summary>
    /// Same shape as the properties above; these bodies differ only in entity type. Adding a table
    /// therefore means mapping the type in the mapping source and adding one more property of this
    /// form.
    /// </summary>
    public System.Data.Linq.Table<ProjektBrugerTilmeldt> ProjektBrugerTilmeldts
    {
      get
      {
        return this.GetTable<ProjektBrugerTilmeldt>();
      }
    }

    public System.Data.Linq.Table<OverfoerselsMaade> OverfoerselsMaades
    {
      get
      {
        return this.GetTable<OverfoerselsMaade>();
      }
    }

    public System.Data.Linq.Table<PatientPopulation> PatientPopulations
    {
      get
      {
        return this.GetTable<PatientPopulation>();
      }
    }

    public System.Data.Linq.Table<LaboratorieVaerdi> LaboratorieVaerdis
    {
      get
      {
        return this.GetTable<LaboratorieVaerdi>();
      }
    }

    public System.Data.Linq.Table<Medicin> Medicins
    {
      get
      {
        return this.GetTable<Medicin>();
      }
    }
    
    public System.Data.Linq.Table<Diagnose> Diagnoses {
        get {
            return this.GetTable<Diagnose>();
        }
    }

    public System.Data.Linq.Table<Ydelse> Ydelses
    {
      get
      {
        return this.GetTable<Ydelse>();
      }
    }

    public System.Data.Linq.Table<Status> Statuss
    {
      get
      {
        return this.GetTable<Status>();
      }
    }

    public System.Data.Linq.Table<Haendelse> Haendelses
    {
      get
      {
        return this.GetTable<Haendelse>();
      }
    }

    public System.Data.Linq.Table<ElektroniskPost> ElektroniskPosts
    {
      get
      {
        return this.GetTable<ElektroniskPost>();
      }
    }

    public System.Data.Linq.Table<Oversaettelse> Oversaettelses
    {
      get
      {
        return this.GetTable<Oversaettelse>();
      }
    }

    public System.Data.Linq.Table<ElektroniskBrev> ElektroniskBrevs
    {
      get
      {
        return this.GetTable<ElektroniskBrev>();
      }
    }

    public System.Data.Linq.Table<PatientInfoRelation> PatientInfoRelations
    {
      get
      {
        return this.GetTable<PatientInfoRelation>();
      }
    }

    /// <summary>
    /// Nothing in these properties joins one table to another. Any link between the S__Abonnement
    /// tables, or between them and the patient tables, must be written in the caller's own query.
    /// </summary>
    public System.Data.Linq.Table<S__Abonnement> S__Abonnements
    {
      get
      {
        return this.GetTable<S__Abonnement>();
      }
    }

    public System.Data.Linq.Table<S__AbonnementYdernr> S__AbonnementYdernrs
    {
      get
      {
        return this.GetTable<S__AbonnementYdernr>();
      }
    }

    public System.Data.Linq.Table<S__AbonnementPatient> S__AbonnementPatients
    {
      get
      {
        return this.GetTable<S__AbonnementPatient>();
      }
    }

    public System.Data.Linq.Table<S__ForloebsKriterie> S__ForloebsKriteries
    {
      get
      {
        return this.GetTable<S__ForloebsKriterie>();
      }
    }

    public System.Data.Linq.Table<S__PatientSidstOpdateret> S__PatientSidstOpdaterets
    {
      get
      {
        return this.GetTable<S__PatientSidstOpdateret>();
      }
    }

    public System.Data.Linq.Table<Postboks> Postbokss
    {
      get
      {
        return this.GetTable<Postboks>();
      }
    }

    public System.Data.Linq.Table<S__Properties> S__Propertiess
    {
      get
      {
        return this.GetTable<S__Properties>();
      }
    }

    public System.Data.Linq.Table<PatientInfo> PatientInfos
    {
      get
      {
        return this.GetTable<PatientInfo>();
      }
    }

    /// <summary>
    /// With object tracking on (the DataContext default), rows read through these Synk tables are
    /// tracked by this context. Edits to those rows are written back by this context's
    /// SubmitChanges, not by another context's.
    /// </summary>
    public System.Data.Linq.Table<SynkRegel> SynkRegels
    {
      get
      {
        return this.GetTable<SynkRegel>();
      }
    }

    public System.Data.Linq.Table<SynkFilter> SynkFilters
    {
      get
      {
        return this.GetTable<SynkFilter>();
      }
    }

    public System.Data.Linq.Table<SynkYdernr> SynkYdernrs
    {
      get
      {
        return this.GetTable<SynkYdernr>();
      }
    }

    public System.Data.Linq.Table<SynkProjekt> SynkProjekts
    {
      get
      {
        return this.GetTable<SynkProjekt>();
      }
    }

    public System.Data.Linq.Table<SynkPatient> SynkPatients
    {
      get
      {
        return this.GetTable<SynkPatient>();
      }
    }


    /// <summary>
    /// new Entity() builds a throwaway instance only to reach the Q_ method for the entity type.
    /// The instance is not added to any table, so SubmitChanges never sees it, but Entity's
    /// parameterless constructor still runs on every call. The q overload applies the filter to a
    /// query the caller already has, for example the result of another wrapper here. How opdateret
    /// is compared is decided by Entity's Q_Opdateret.
    /// </summary>
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret<Entity>(IQueryable<Entity> q, DateTime opdateret) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret<Entity>(q, opdateret);
    }
    /// <summary>
    /// Starts from this context's whole table for Entity, so Entity must be mapped in this
    /// context's mapping source. Nothing runs against the database until the result is enumerated.
    /// </summary>
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret<Entity>(DateTime opdateret) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret<Entity>(this.GetTable<Entity>(), opdateret);
    }

    /// <summary>
    /// The _B form takes a from value and a to value and passes both through in that order. Whether
    /// either end is included, and what happens when from is later than to, is decided by Entity's
    /// Q_Opdateret_B, not here.
    /// </summary>
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_B<Entity>(IQueryable<Entity> q, DateTime from_opdateret, DateTime to_opdateret) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_B<Entity>(q, from_opdateret, to_opdateret);
    }
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_B<Entity>(DateTime from_opdateret, DateTime to_opdateret) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_B<Entity>(this.GetTable<Entity>(), from_opdateret, to_opdateret);
    }

    /// <summary>
    /// Adds synkgodkendtregel to the opdateret key. In this group the parameter lists grow one key
    /// at a time, in the order opdateret, synkgodkendtregel, ydernr. Each longer name passes one
    /// more key to the matching Q_ method.
    /// </summary>
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel<Entity>(q, opdateret, synkgodkendtregel);
    }
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel<Entity>(DateTime opdateret, int synkgodkendtregel) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel);
    }

    /// <summary>
    /// opdateret stays a single value and only synkgodkendtregel becomes a range. For example, with
    /// from 2 and to 5, the call hands opdateret, 2, 5 unchanged to
    /// Q_Opdateret_SynkGodkendtRegel_B.
    /// </summary>
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel_B<Entity>(IQueryable<Entity> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_B<Entity>(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
    }
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel_B<Entity>(DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_B<Entity>(this.GetTable<Entity>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
    }

    /// <summary>
    /// ydernr is handed through exactly as given, including null or an empty string. How those
    /// values are treated is up to Entity's Q_ method and the SQL translation.
    /// </summary>
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel, string ydernr) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(q, opdateret, synkgodkendtregel, ydernr);
    }
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(DateTime opdateret, int synkgodkendtregel, string ydernr) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel, ydernr);
    }

    /// <summary>
    /// Here the range applies to ydernr only; opdateret and synkgodkendtregel are passed as single
    /// values. The string bounds reach Q_Opdateret_SynkGodkendtRegel_Ydernr_B as given, so any
    /// ordering between them is whatever that method and the database collation apply.
    /// </summary>
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
    }
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
    }

    /// <summary>
    /// The _SW form takes the same arguments as the plain ydernr form but calls a different Q_
    /// method. Switching between the two changes the query Entity builds, not the inputs.
    /// </summary>
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel, string ydernr) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(q, opdateret, synkgodkendtregel, ydernr);
    }
    /// <summary>
    /// Table-based twin of the _SW form above, starting from GetTable&lt;Entity&gt;() instead of a
    /// supplied query.
    /// </summary>
    public IQueryable<Entity> QISynchYderRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(DateTime opdateret, int synkgodkendtregel, string ydernr) where Entity : class, ISynchYderRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel, ydernr);
    }


    /// <summary>
    /// This group repeats the shapes of the group above under the ISynchPatientRequiresApproval
    /// constraint. A type that implements only one of the two interfaces compiles only with that
    /// group's wrappers.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret<Entity>(IQueryable<Entity> q, DateTime opdateret) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret<Entity>(q, opdateret);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret<Entity>(DateTime opdateret) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret<Entity>(this.GetTable<Entity>(), opdateret);
    }

    /// <summary>
    /// Range over opdateret for patient-side entities; the from and to values go to Q_Opdateret_B
    /// in that order.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_B<Entity>(IQueryable<Entity> q, DateTime from_opdateret, DateTime to_opdateret) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_B<Entity>(q, from_opdateret, to_opdateret);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_B<Entity>(DateTime from_opdateret, DateTime to_opdateret) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_B<Entity>(this.GetTable<Entity>(), from_opdateret, to_opdateret);
    }

    /// <summary>
    /// Adds synkgodkendtregel as a single value after opdateret, matching the order used in the
    /// group above.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel<Entity>(q, opdateret, synkgodkendtregel);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel<Entity>(DateTime opdateret, int synkgodkendtregel) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel);
    }

    /// <summary>
    /// As in the first group, only synkgodkendtregel is a range. For example, from 0 and to 3 reach
    /// Q_Opdateret_SynkGodkendtRegel_B as 0 and 3 alongside the single opdateret.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_B<Entity>(IQueryable<Entity> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_B<Entity>(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_B<Entity>(DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_B<Entity>(this.GetTable<Entity>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
    }

    /// <summary>
    /// Adds ydernr after synkgodkendtregel; the string is passed through unchanged.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel, string ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(q, opdateret, synkgodkendtregel, ydernr);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(DateTime opdateret, int synkgodkendtregel, string ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel, ydernr);
    }

    /// <summary>
    /// The ydernr bounds are strings and are handed on as given, with opdateret and
    /// synkgodkendtregel as single values.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
    }

    /// <summary>
    /// Same inputs as the ydernr form, routed to Q_Opdateret_SynkGodkendtRegel_Ydernr_SW instead.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel, string ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(q, opdateret, synkgodkendtregel, ydernr);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(DateTime opdateret, int synkgodkendtregel, string ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel, ydernr);
    }

    /// <summary>
    /// Adds cpr as a fourth key after ydernr. Arguments go through in the order opdateret,
    /// synkgodkendtregel, ydernr, cpr. Swapping ydernr and cpr at a call site still compiles, since
    /// both are strings, but hands each value to the other parameter.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_Cpr<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr<Entity>(q, opdateret, synkgodkendtregel, ydernr, cpr);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_Cpr<Entity>(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel, ydernr, cpr);
    }

    /// <summary>
    /// The range is on cpr only; ydernr is passed as a single value alongside the from and to cpr
    /// bounds.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B<Entity>(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B<Entity>(DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
    }

    /// <summary>
    /// Same inputs as the cpr form, routed to Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW<Entity>(IQueryable<Entity> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW<Entity>(q, opdateret, synkgodkendtregel, ydernr, cpr);
    }
    /// <summary>
    /// Table-based twin of the cpr _SW form, starting from GetTable&lt;Entity&gt;(), so Entity must
    /// be mapped in this context.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW<Entity>(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW<Entity>(this.GetTable<Entity>(), opdateret, synkgodkendtregel, ydernr, cpr);
    }


    /// <summary>
    /// A second patient key set starts from synkgodkendttidspunkt instead of opdateret, then
    /// follows the same steps: synkgodkendtregel, ydernr, cpr. Choosing between the two sets
    /// decides which Q_ method receives the first DateTime. Both are plain DateTime parameters, so
    /// calling the wrong set compiles without complaint.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt<Entity>(IQueryable<Entity> q, DateTime synkgodkendttidspunkt) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt<Entity>(q, synkgodkendttidspunkt);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt<Entity>(DateTime synkgodkendttidspunkt) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt<Entity>(this.GetTable<Entity>(), synkgodkendttidspunkt);
    }

    /// <summary>
    /// Range over synkgodkendttidspunkt; the from and to values reach Q_SynkGodkendtTidspunkt_B in
    /// that order, and that method decides how the ends are treated.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_B<Entity>(IQueryable<Entity> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_B<Entity>(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_B<Entity>(DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_B<Entity>(this.GetTable<Entity>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
    }

    /// <summary>
    /// Adds synkgodkendtregel as a single value after synkgodkendttidspunkt.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel<Entity>(IQueryable<Entity> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel<Entity>(q, synkgodkendttidspunkt, synkgodkendtregel);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel<Entity>(DateTime synkgodkendttidspunkt, int synkgodkendtregel) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel<Entity>(this.GetTable<Entity>(), synkgodkendttidspunkt, synkgodkendtregel);
    }

    /// <summary>
    /// synkgodkendttidspunkt stays a single value while synkgodkendtregel is a range. For example,
    /// from 1 and to 4 are passed as 1 and 4 to Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_B<Entity>(IQueryable<Entity> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B<Entity>(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_B<Entity>(DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B<Entity>(this.GetTable<Entity>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
    }

    /// <summary>
    /// Adds ydernr as a single string after synkgodkendtregel, passed through unchanged.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr<Entity>(IQueryable<Entity> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr<Entity>(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr<Entity>(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr<Entity>(this.GetTable<Entity>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
    }

    /// <summary>
    /// The range here is over ydernr, with synkgodkendttidspunkt and synkgodkendtregel fixed to
    /// single values.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B<Entity>(IQueryable<Entity> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B<Entity>(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B<Entity>(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B<Entity>(this.GetTable<Entity>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
    }

    /// <summary>
    /// Same inputs as the ydernr form in this key set, but dispatched to the _SW Q_ method.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW<Entity>(IQueryable<Entity> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW<Entity>(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW<Entity>(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW<Entity>(this.GetTable<Entity>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
    }

    /// <summary>
    /// Adds cpr after ydernr. Argument order matches the opdateret set, with synkgodkendttidspunkt
    /// taking opdateret's place.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr<Entity>(IQueryable<Entity> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr<Entity>(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
    }
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr<Entity>(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr<Entity>(this.GetTable<Entity>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
    }

    /// <summary>
    /// To run this against the whole table, pass this context's table for Entity as q, such as
    /// GetTable&lt;Entity&gt;() or the matching table property above. The cpr bounds are handed
    /// through with ydernr as a single value.
    /// </summary>
    public IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B<Entity>(IQueryable<Entity> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
    {
      return (new Entity()).Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B<Entity>(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
    }
  }
}
