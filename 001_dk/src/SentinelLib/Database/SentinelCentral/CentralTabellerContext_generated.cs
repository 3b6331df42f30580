/*
 * Exposes the central tables as a LINQ to SQL data context: four constructors set up the
 * connection and mapping source, each table property hands back a Table<T> from GetTable, and the
 * QS__ methods pass their arguments to static Query_ helpers on the entity classes. Every QS__
 * method has two overloads. One applies the helper to a query the caller passes in, so filters can
 * be chained by passing one method's result into the next. The other starts from this context's
 * own table. A Table<T> queries the database only when it is enumerated or materialized, so the
 * context must still be usable at that point.
 */
namespace SentinelLib.Database.SentinelCentral
{
	using System.Data.Linq;
	
	
	public partial class CentralTabellerContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Builds the context from a connection string and the class-level mappingSource field, so
		/// every context made this way shares one mapping description of the entity classes.
		/// </summary>
		public CentralTabellerContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Wraps an existing IDbConnection instead of opening from a string. The connection's
		/// lifetime stays with whoever created it, and the shared class-level mappingSource is used
		/// as in the string overload.
		/// </summary>
		public CentralTabellerContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Here the mappingSource parameter shadows the class-level field, so the caller's mapping
		/// (for example an XML mapping in place of attribute mapping) is the one handed to
		/// DataContext.
		/// </summary>
		public CentralTabellerContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Combines a caller-owned IDbConnection with a caller-supplied MappingSource. As in the
		/// overload above, the parameter name hides the shared field, so the class-level mapping is
		/// not used.
		/// </summary>
		public CentralTabellerContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable&lt;T&gt; on every access and holds no field of its
		/// own. DataContext ties the returned Table&lt;T&gt; to this context's connection, mapping
		/// and change tracking, so inserts or deletes made through it are saved only by this
		/// context's SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<S__TabelDefinition> S__TabelDefinitions
		{
			get
			{
				// GetTable checks T against the context's mapping source. A type the mapping does
				// not describe fails here at runtime rather than at compile time.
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
		
		public System.Data.Linq.Table<S__VersionBrugerRettighed> S__VersionBrugerRettigheds
		{
			get
			{
				return this.GetTable<S__VersionBrugerRettighed>();
			}
		}
		
		public System.Data.Linq.Table<S__ProjektBaseTabel> S__ProjektBaseTabels
		{
			get
			{
				return this.GetTable<S__ProjektBaseTabel>();
			}
		}
		
		public System.Data.Linq.Table<S__HistorikBaseTabel> S__HistorikBaseTabels
		{
			get
			{
				return this.GetTable<S__HistorikBaseTabel>();
			}
		}
		
		public System.Data.Linq.Table<S__Krypteret> S__Krypterets
		{
			get
			{
				return this.GetTable<S__Krypteret>();
			}
		}
		
		public System.Data.Linq.Table<S__Dekrypteret> S__Dekrypterets
		{
			get
			{
				return this.GetTable<S__Dekrypteret>();
			}
		}
		
		public System.Data.Linq.Table<S__SidstOpdateret> S__SidstOpdaterets
		{
			get
			{
				return this.GetTable<S__SidstOpdateret>();
			}
		}
		
		public System.Data.Linq.Table<S__Grupper> S__Gruppers
		{
			get
			{
				return this.GetTable<S__Grupper>();
			}
		}
		
		public System.Data.Linq.Table<S__Properties> S__Propertiess
		{
			get
			{
				return this.GetTable<S__Properties>();
			}
		}
		
		/// <summary>
		/// The tables from here on are named without the S__ prefix but are reached the same way,
		/// through GetTable on this context. Queries on them can be joined with queries on the S__
		/// tables only while both come from the same context instance.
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
		
		public System.Data.Linq.Table<Diagnose> Diagnoses
		{
			get
			{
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
		
		public System.Data.Linq.Table<VersionTilbagemeldinger> VersionTilbagemeldingers
		{
			get
			{
				return this.GetTable<VersionTilbagemeldinger>();
			}
		}
		
		public System.Data.Linq.Table<DiaBaseIndberetning> DiaBaseIndberetnings
		{
			get
			{
				return this.GetTable<DiaBaseIndberetning>();
			}
		}
		
		public System.Data.Linq.Table<NIPIndberetning> NIPIndberetnings
		{
			get
			{
				return this.GetTable<NIPIndberetning>();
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
		/// The three S__Abonnement tables are separate Table&lt;T&gt; sources. Any relation between
		/// their rows depends on the entity mapping, not on this property.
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
		
		public System.Data.Linq.Table<Postboks> Postbokss
		{
			get
			{
				return this.GetTable<Postboks>();
			}
		}
		
		public System.Data.Linq.Table<S__ForloebsKriterie> S__ForloebsKriteries
		{
			get
			{
				return this.GetTable<S__ForloebsKriterie>();
			}
		}
		
		public System.Data.Linq.Table<S__PatientSidstModtaget> S__PatientSidstModtagets
		{
			get
			{
				return this.GetTable<S__PatientSidstModtaget>();
			}
		}
		
		public System.Data.Linq.Table<S__PJournalIndberetning> S__PJournalIndberetnings
		{
			get
			{
				return this.GetTable<S__PJournalIndberetning>();
			}
		}
		
		public System.Data.Linq.Table<Ydernr> Ydernrs
		{
			get
			{
				return this.GetTable<Ydernr>();
			}
		}
		
		public System.Data.Linq.Table<Speciale> Speciales
		{
			get
			{
				return this.GetTable<Speciale>();
			}
		}
		
		public System.Data.Linq.Table<SamletPatientPopulation> SamletPatientPopulations
		{
			get
			{
				return this.GetTable<SamletPatientPopulation>();
			}
		}
		
		public System.Data.Linq.Table<S__GendanData> S__GendanDatas
		{
			get
			{
				return this.GetTable<S__GendanData>();
			}
		}
		
		/// <summary>
		/// The four Synk tables are exposed only as raw tables. No QS__ query helpers exist for
		/// them in this class, so callers filter them with ordinary LINQ on the returned
		/// Table&lt;T&gt;.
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
		
		/// <summary>
		/// Query helpers follow one pattern. For a column X, QS__Entity_X takes one value, X_B
		/// takes a from_ and to_ pair, and X_SW takes one value, and each forwards to the Query_
		/// method of the same suffix on the entity class. This overload applies the helper to the
		/// caller's q, which may already carry Where or OrderBy clauses from earlier calls.
		/// </summary>
		public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn(System.Linq.IQueryable<S__TabelDefinition> q, string tabelnavn)
		{
			return S__TabelDefinition.Query_TabelNavn(q, tabelnavn);
		}

		/// <summary>
		/// Same helper, but it starts from this context's full S__TabelDefinition table. Calling
		/// QS__TabelDefinition_TabelNavn(name) is the same as calling the q overload with
		/// S__TabelDefinitions as q.
		/// </summary>
		public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn(string tabelnavn)
		{
			return S__TabelDefinition.Query_TabelNavn(this.GetTable<S__TabelDefinition>(), tabelnavn);
		}

		/// <summary>
		/// The from_tabelnavn and to_tabelnavn strings are handed to Query_TabelNavn_B in that
		/// order. Swapping them here would change what the helper receives, so keep the parameter
		/// order aligned with the helper.
		/// </summary>
		public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn_B(System.Linq.IQueryable<S__TabelDefinition> q, string from_tabelnavn, string to_tabelnavn)
		{
			return S__TabelDefinition.Query_TabelNavn_B(q, from_tabelnavn, to_tabelnavn);
		}

		public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn_B(string from_tabelnavn, string to_tabelnavn)
		{
			return S__TabelDefinition.Query_TabelNavn_B(this.GetTable<S__TabelDefinition>(), from_tabelnavn, to_tabelnavn);
		}

		/// <summary>
		/// The _SW variant keeps the single-value signature of the plain helper but calls
		/// Query_TabelNavn_SW instead of Query_TabelNavn. Callers choose between them by method
		/// name only, since both take (q, string).
		/// </summary>
		public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn_SW(System.Linq.IQueryable<S__TabelDefinition> q, string tabelnavn)
		{
			return S__TabelDefinition.Query_TabelNavn_SW(q, tabelnavn);
		}

		public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn_SW(string tabelnavn)
		{
			return S__TabelDefinition.Query_TabelNavn_SW(this.GetTable<S__TabelDefinition>(), tabelnavn);
		}
		
		/// <summary>
		/// S__ProjektDefinition gets two independent query families, ProjektNavn and Opdateret.
		/// Each takes one column and can be chained with the other through the q overload, for
		/// example QS__ProjektDefinition_Opdateret(QS__ProjektDefinition_ProjektNavn(n), d).
		/// </summary>
		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn(System.Linq.IQueryable<S__ProjektDefinition> q, string projektnavn)
		{
			return S__ProjektDefinition.Query_ProjektNavn(q, projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn(string projektnavn)
		{
			return S__ProjektDefinition.Query_ProjektNavn(this.GetTable<S__ProjektDefinition>(), projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn_B(System.Linq.IQueryable<S__ProjektDefinition> q, string from_projektnavn, string to_projektnavn)
		{
			return S__ProjektDefinition.Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn_B(string from_projektnavn, string to_projektnavn)
		{
			return S__ProjektDefinition.Query_ProjektNavn_B(this.GetTable<S__ProjektDefinition>(), from_projektnavn, to_projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn_SW(System.Linq.IQueryable<S__ProjektDefinition> q, string projektnavn)
		{
			return S__ProjektDefinition.Query_ProjektNavn_SW(q, projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn_SW(string projektnavn)
		{
			return S__ProjektDefinition.Query_ProjektNavn_SW(this.GetTable<S__ProjektDefinition>(), projektnavn);
		}

		/// <summary>
		/// Opdateret helpers take System.DateTime, a non-nullable value type, so callers cannot
		/// pass null. Any handling of missing dates is left to Query_Opdateret on the entity class.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_Opdateret(System.Linq.IQueryable<S__ProjektDefinition> q, System.DateTime opdateret)
		{
			return S__ProjektDefinition.Query_Opdateret(q, opdateret);
		}

		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_Opdateret(System.DateTime opdateret)
		{
			return S__ProjektDefinition.Query_Opdateret(this.GetTable<S__ProjektDefinition>(), opdateret);
		}

		/// <summary>
		/// Opdateret_B passes from_opdateret and to_opdateret unchanged to the entity helper. No
		/// check here requires from to be earlier than to, so a reversed pair reaches
		/// Query_Opdateret_B as given.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_Opdateret_B(System.Linq.IQueryable<S__ProjektDefinition> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return S__ProjektDefinition.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_Opdateret_B(System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return S__ProjektDefinition.Query_Opdateret_B(this.GetTable<S__ProjektDefinition>(), from_opdateret, to_opdateret);
		}
		
		/// <summary>
		/// S__ProjektBrugerRettighed helpers build up a composite key one column at a time:
		/// ProjektNavn, then ProjektNavn plus Ydernr, then ProjektNavn, Ydernr and Initialer. Each
		/// deeper level repeats the earlier columns as single values, so pick the shortest form
		/// that covers the columns you know.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn(q, projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn(string projektnavn)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string from_projektnavn, string to_projektnavn)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_B(string from_projektnavn, string to_projektnavn)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_B(this.GetTable<S__ProjektBrugerRettighed>(), from_projektnavn, to_projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_SW(q, projektnavn);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_SW(string projektnavn)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_SW(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn);
		}

		/// <summary>
		/// Takes both projektnavn and ydernr as single values and forwards them in that order to
		/// Query_ProjektNavn_Ydernr. Unlike chaining two calls, this hands both values to the
		/// entity helper in one call.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr(q, projektnavn, ydernr);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr(string projektnavn, string ydernr)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr);
		}

		/// <summary>
		/// In the composite _B form only the last column gets a range. projektnavn stays a single
		/// value while from_ydernr and to_ydernr are passed as the pair, for example ("P1", "100",
		/// "199") sends projektnavn "P1" with the pair "100" and "199".
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string from_ydernr, string to_ydernr)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_B(q, projektnavn, from_ydernr, to_ydernr);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_B(string projektnavn, string from_ydernr, string to_ydernr)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_B(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// The composite _SW form keeps the same layout: earlier key columns as exact single
		/// arguments and the last column as the value given to the _SW helper.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_SW(q, projektnavn, ydernr);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_SW(string projektnavn, string ydernr)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_SW(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr);
		}

		/// <summary>
		/// Deepest key level for this entity. projektnavn, ydernr and initialer are all forwarded
		/// as single values to Query_ProjektNavn_Ydernr_Initialer, in the same order as the method
		/// name lists the columns.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer(string projektnavn, string ydernr, string initialer)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// Range form at the deepest level. projektnavn and ydernr stay single values and only
		/// initialer gets a pair. To query a range on ydernr instead, use
		/// QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_B.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string from_initialer, string to_initialer)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer_B(q, projektnavn, ydernr, from_initialer, to_initialer);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer_B(string projektnavn, string ydernr, string from_initialer, string to_initialer)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer_B(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr, from_initialer, to_initialer);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer_SW(q, projektnavn, ydernr, initialer);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer_SW(string projektnavn, string ydernr, string initialer)
		{
			return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer_SW(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// Opdateret on S__ProjektBrugerRettighed is independent of the ProjektNavn key chain and
		/// takes no project argument. To narrow by project as well, pass the result of a
		/// ProjektNavn helper in as q.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_Opdateret(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, System.DateTime opdateret)
		{
			return S__ProjektBrugerRettighed.Query_Opdateret(q, opdateret);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_Opdateret(System.DateTime opdateret)
		{
			return S__ProjektBrugerRettighed.Query_Opdateret(this.GetTable<S__ProjektBrugerRettighed>(), opdateret);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_Opdateret_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return S__ProjektBrugerRettighed.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_Opdateret_B(System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return S__ProjektBrugerRettighed.Query_Opdateret_B(this.GetTable<S__ProjektBrugerRettighed>(), from_opdateret, to_opdateret);
		}
		
		/// <summary>
		/// S__VersionBrugerRettighed follows the same layered pattern as the project rights. The
		/// layers are Version, Version plus Ydernr, and Version, Ydernr and Type, and every column
		/// is a string.
		/// </summary>
		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version(System.Linq.IQueryable<S__VersionBrugerRettighed> q, string version)
		{
			return S__VersionBrugerRettighed.Query_Version(q, version);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version(string version)
		{
			return S__VersionBrugerRettighed.Query_Version(this.GetTable<S__VersionBrugerRettighed>(), version);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_B(System.Linq.IQueryable<S__VersionBrugerRettighed> q, string from_version, string to_version)
		{
			return S__VersionBrugerRettighed.Query_Version_B(q, from_version, to_version);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_B(string from_version, string to_version)
		{
			return S__VersionBrugerRettighed.Query_Version_B(this.GetTable<S__VersionBrugerRettighed>(), from_version, to_version);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_SW(System.Linq.IQueryable<S__VersionBrugerRettighed> q, string version)
		{
			return S__VersionBrugerRettighed.Query_Version_SW(q, version);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_SW(string version)
		{
			return S__VersionBrugerRettighed.Query_Version_SW(this.GetTable<S__VersionBrugerRettighed>(), version);
		}

		/// <summary>
		/// version and ydernr are forwarded as single values in name order. As with the
		/// project-rights helpers, this overload filters the caller's q rather than the whole
		/// table.
		/// </summary>
		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr(System.Linq.IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr(q, version, ydernr);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr(string version, string ydernr)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr(this.GetTable<S__VersionBrugerRettighed>(), version, ydernr);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_B(System.Linq.IQueryable<S__VersionBrugerRettighed> q, string version, string from_ydernr, string to_ydernr)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_B(q, version, from_ydernr, to_ydernr);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_B(string version, string from_ydernr, string to_ydernr)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_B(this.GetTable<S__VersionBrugerRettighed>(), version, from_ydernr, to_ydernr);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_SW(System.Linq.IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_SW(q, version, ydernr);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_SW(string version, string ydernr)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_SW(this.GetTable<S__VersionBrugerRettighed>(), version, ydernr);
		}

		/// <summary>
		/// The third key column here is type, a plain string parameter. It is passed through
		/// unchanged and may be null, since nothing in this method checks it.
		/// </summary>
		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_Type(System.Linq.IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr, string type)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_Type(q, version, ydernr, type);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_Type(string version, string ydernr, string type)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_Type(this.GetTable<S__VersionBrugerRettighed>(), version, ydernr, type);
		}

		/// <summary>
		/// Only type gets the from/to pair. version and ydernr remain single values, matching the
		/// rule that a composite _B ranges over the last named column.
		/// </summary>
		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_Type_B(System.Linq.IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr, string from_type, string to_type)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_Type_B(q, version, ydernr, from_type, to_type);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_Type_B(string version, string ydernr, string from_type, string to_type)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_Type_B(this.GetTable<S__VersionBrugerRettighed>(), version, ydernr, from_type, to_type);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_Type_SW(System.Linq.IQueryable<S__VersionBrugerRettighed> q, string version, string ydernr, string type)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_Type_SW(q, version, ydernr, type);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Version_Ydernr_Type_SW(string version, string ydernr, string type)
		{
			return S__VersionBrugerRettighed.Query_Version_Ydernr_Type_SW(this.GetTable<S__VersionBrugerRettighed>(), version, ydernr, type);
		}

		/// <summary>
		/// Opdateret helpers for version rights mirror the ones for project rights, taking a
		/// DateTime or a DateTime pair and forwarding it unchanged to the entity's static method.
		/// </summary>
		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Opdateret(System.Linq.IQueryable<S__VersionBrugerRettighed> q, System.DateTime opdateret)
		{
			return S__VersionBrugerRettighed.Query_Opdateret(q, opdateret);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Opdateret(System.DateTime opdateret)
		{
			return S__VersionBrugerRettighed.Query_Opdateret(this.GetTable<S__VersionBrugerRettighed>(), opdateret);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Opdateret_B(System.Linq.IQueryable<S__VersionBrugerRettighed> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return S__VersionBrugerRettighed.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public System.Linq.IQueryable<S__VersionBrugerRettighed> QS__VersionBrugerRettighed_Opdateret_B(System.DateTime from_opdateret, System.DateTime to_opdateret)
		{
			return S__VersionBrugerRettighed.Query_Opdateret_B(this.GetTable<S__VersionBrugerRettighed>(), from_opdateret, to_opdateret);
		}
		
		/// <summary>
		/// S__ProjektBaseTabel keys start with a string db_id, followed by an int s_id and then a
		/// string ydernr. The mixed types mean the _B pairs at the s_id level are int pairs, not
		/// strings.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id(System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id(q, db_id);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id(string db_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id(this.GetTable<S__ProjektBaseTabel>(), db_id);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_B(System.Linq.IQueryable<S__ProjektBaseTabel> q, string from_db_id, string to_db_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_B(string from_db_id, string to_db_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id_B(this.GetTable<S__ProjektBaseTabel>(), from_db_id, to_db_id);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_SW(System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id_SW(q, db_id);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_SW(string db_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id_SW(this.GetTable<S__ProjektBaseTabel>(), db_id);
		}

		/// <summary>
		/// s_id is an int, so a caller cannot pass null for it. Every call to this helper sends
		/// Query_DB_Id_S_Id a concrete number, with 0 being an ordinary value and not a marker for
		/// "no filter".
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id(System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id(q, db_id, s_id);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id(string db_id, int s_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id(this.GetTable<S__ProjektBaseTabel>(), db_id, s_id);
		}

		/// <summary>
		/// from_s_id and to_s_id are passed to the entity helper as given. With db_id "A" and the
		/// pair 10 and 20, the helper receives ("A", 10, 20) and decides the range itself.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_B(System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id, int from_s_id, int to_s_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_B(this.GetTable<S__ProjektBaseTabel>(), db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// Deepest key level for S__ProjektBaseTabel: db_id, s_id and ydernr all go in as single
		/// values, in that order, to Query_DB_Id_S_Id_Ydernr.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr(System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr(q, db_id, s_id, ydernr);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr(string db_id, int s_id, string ydernr)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr(this.GetTable<S__ProjektBaseTabel>(), db_id, s_id, ydernr);
		}

		/// <summary>
		/// Range over ydernr with db_id and s_id fixed. No _SW form exists at this level or at the
		/// s_id level, so a matching prefix helper with db_id and s_id fixed would need a new
		/// entity method first.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_B(System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_B(q, db_id, s_id, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// Table-rooted overload of the ydernr range helper, and the last query helper in the
		/// class. It starts from GetTable&lt;S__ProjektBaseTabel&gt;(), so the query runs through
		/// this context when enumerated.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_B(string db_id, int s_id, string from_ydernr, string to_ydernr)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_B(this.GetTable<S__ProjektBaseTabel>(), db_id, s_id, from_ydernr, to_ydernr);
		}
	}
}
#pragma warning restore 1591
