/*
 * Defines a LINQ to SQL data context over two mapped tables, Katalog and Projekt_Katalog, plus
 * query helpers and name constants. Every Q method is a one-line pass-through. It picks a source,
 * either a caller-supplied IQueryable q or this context's own table, and hands it with the filter
 * arguments to a query method on the entity type. It then returns the IQueryable that method gives
 * back. Because each result is an IQueryable, one helper's output can be fed as q into another,
 * stacking filters. The string constants give table and column names as literals for code that
 * needs them outside the mapped properties.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Web;
using System.Windows.Forms;

using SentinelLib;

namespace SentinelLib.Database.SentinelKatalog
{
	#region Database





	/// <summary>
	/// Each instance holds one connection, given as a connection string or an IDbConnection.
	/// Through DataContext it also keeps its own identity and change tracking. Tables taken from an
	/// instance, and queries built on them, stay bound to that instance.
	/// </summary>
	public class SentinelKatalogTabellerContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// The two single-argument constructors pass the shared static mappingSource, so their
		/// mapping is read from attributes on the entity classes. The static field is initialized
		/// before any instance constructor runs, even though it is declared further down.
		/// </summary>
		public SentinelKatalogTabellerContext(string connection) : base(connection, mappingSource) { }
		public SentinelKatalogTabellerContext(System.Data.IDbConnection connection) : base(connection, mappingSource) { }
		/// <summary>
		/// In these two overloads the parameter named mappingSource hides the static field. Base
		/// therefore receives the caller's mapping, not the shared attribute mapping.
		/// </summary>
		public SentinelKatalogTabellerContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource) { }
		public SentinelKatalogTabellerContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource) { }

		/// <summary>
		/// One AttributeMappingSource is shared by every context built with the first two
		/// constructors. The mapping metadata it builds for this context type can therefore be
		/// reused across instances instead of being built per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

		/// <summary>
		/// GetTable is called on each access, but DataContext hands back the same Table object for
		/// a given entity type within one context, so repeated access does not create new tables.
		/// The Table is itself an IQueryable and can be passed as q to any Katalog helper below.
		/// </summary>
		public System.Data.Linq.Table<Katalog> Katalogs
		{
			get
			{
				return this.GetTable<Katalog>();
			}
		}

		/// <summary>
		/// Entry point for Projekt_Katalog rows. As with Katalogs, the returned Table is an
		/// IQueryable and can be passed as q to any Projekt_Katalog helper.
		/// </summary>
		public System.Data.Linq.Table<Projekt_Katalog> Projekt_Katalogs
		{
			get
			{
				return this.GetTable<Projekt_Katalog>();
			}
		}



		// Q_Queries

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel<Entity>(IQueryable<Entity> q, string tabel) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            // In the generic helpers, the constraint requires IsTabelKodeRelateret<Entity> and a
            // public parameterless constructor because the filter methods are instance members of
            // that interface. A throwaway Entity is created only to call them. It is not attached
            // to the context here, so it is not tracked and nothing is inserted. The q overload
            // filters whatever source the caller passes, which need not come from this context.
            return new Entity().Q_Tabel(q, tabel);
        }

        /// <summary>
        /// Same filter, but the source is this context's table for Entity. Entity must therefore be
        /// a type mapped in this context for GetTable to supply rows.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel<Entity>(string tabel) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel(this.GetTable<Entity>(), tabel);
        }

        /// <summary>
        /// The _B variants take a from/to pair in place of the single value and forward both in the
        /// order given. Both are strings, so swapping them at a call site still compiles but
        /// changes the query.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_B<Entity>(IQueryable<Entity> q, string from_tabel, string to_tabel) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_B(q, from_tabel, to_tabel);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_B<Entity>(string from_tabel, string to_tabel) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_B(this.GetTable<Entity>(), from_tabel, to_tabel);
        }

        /// <summary>
        /// The _SW variants take the same arguments as the plain form. They differ only in which
        /// interface method they call.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_SW<Entity>(IQueryable<Entity> q, string tabel) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_SW(q, tabel );
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_SW<Entity>(string tabel) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_SW(this.GetTable<Entity>(), tabel );
        }

        /// <summary>
        /// Each further step in a name adds one argument, in column order Tabel, Kode, KodeType,
        /// KodeAnsvarlig. The earlier columns are passed as single values, and only the last one
        /// gets the _B or _SW form. For example, Tabel_Kode_B(tabel, from_kode, to_kode) keeps
        /// tabel as one value and gives the pair only for kode.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode<Entity>(IQueryable<Entity> q, string tabel, string kode) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode(q, tabel, kode);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode<Entity>(string tabel, string kode) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode(this.GetTable<Entity>(), tabel, kode);
        }

        /// <summary>
        /// Here tabel is fixed and the pair from_kode, to_kode is forwarded as the second and third
        /// arguments of Q_Tabel_Kode_B.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_B<Entity>(IQueryable<Entity> q, string tabel, string from_kode, string to_kode) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_B(q, tabel, from_kode, to_kode);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_B<Entity>(string tabel, string from_kode, string to_kode) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_B(this.GetTable<Entity>(), tabel, from_kode, to_kode);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_SW<Entity>(IQueryable<Entity> q, string tabel, string kode) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_SW(q, tabel, kode );
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_SW<Entity>(string tabel, string kode) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_SW(this.GetTable<Entity>(), tabel, kode );
        }

        /// <summary>
        /// Calls the interface's three-column method directly rather than chaining the two-column
        /// helper with a further filter. The result can still be passed as q to another helper to
        /// narrow it further.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType<Entity>(IQueryable<Entity> q, string tabel, string kode, string kodetype) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType(q, tabel, kode, kodetype);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType<Entity>(string tabel, string kode, string kodetype) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType(this.GetTable<Entity>(), tabel, kode, kodetype);
        }

        /// <summary>
        /// The pair applies to kodetype only; tabel and kode stay single values, in that order
        /// before the pair.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_B<Entity>(IQueryable<Entity> q, string tabel, string kode, string from_kodetype, string to_kodetype) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_B(q, tabel, kode, from_kodetype, to_kodetype);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_B<Entity>(string tabel, string kode, string from_kodetype, string to_kodetype) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_B(this.GetTable<Entity>(), tabel, kode, from_kodetype, to_kodetype);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_SW<Entity>(IQueryable<Entity> q, string tabel, string kode, string kodetype) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_SW(q, tabel, kode, kodetype );
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_SW<Entity>(string tabel, string kode, string kodetype) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_SW(this.GetTable<Entity>(), tabel, kode, kodetype );
        }

        /// <summary>
        /// Widest key in the generic set, covering four columns. A null argument is forwarded
        /// unchanged, and how it compares is decided by the entity's implementation, not here.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_KodeAnsvarlig<Entity>(IQueryable<Entity> q, string tabel, string kode, string kodetype, string kodeansvarlig) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_KodeAnsvarlig(q, tabel, kode, kodetype, kodeansvarlig);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_KodeAnsvarlig<Entity>(string tabel, string kode, string kodetype, string kodeansvarlig) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_KodeAnsvarlig(this.GetTable<Entity>(), tabel, kode, kodetype, kodeansvarlig);
        }

        /// <summary>
        /// The from/to pair applies to kodeansvarlig only; tabel, kode and kodetype remain single
        /// values.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_KodeAnsvarlig_B<Entity>(IQueryable<Entity> q, string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_KodeAnsvarlig_B(q, tabel, kode, kodetype, from_kodeansvarlig, to_kodeansvarlig);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_KodeAnsvarlig_B<Entity>(string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_KodeAnsvarlig_B(this.GetTable<Entity>(), tabel, kode, kodetype, from_kodeansvarlig, to_kodeansvarlig);
        }

        /// <summary>
        /// Last generic pair. Like its siblings, it creates a new Entity on every call, so the
        /// Entity type's parameterless constructor runs once per query built.
        /// </summary>
        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_KodeAnsvarlig_SW<Entity>(IQueryable<Entity> q, string tabel, string kode, string kodetype, string kodeansvarlig) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_KodeAnsvarlig_SW(q, tabel, kode, kodetype, kodeansvarlig);
        }

        public IQueryable<Entity> QIsTabelKodeRelateret_Tabel_Kode_KodeType_KodeAnsvarlig_SW<Entity>(string tabel, string kode, string kodetype, string kodeansvarlig) where Entity : class, IsTabelKodeRelateret<Entity>, new()
        {
            return new Entity().Q_Tabel_Kode_KodeType_KodeAnsvarlig_SW(this.GetTable<Entity>(), tabel, kode, kodetype, kodeansvarlig);
        }

		/// <summary>
		/// The Katalog helpers mirror the generic set but call static Query_ methods on Katalog. No
		/// instance is created and no interface constraint is involved, so they work only for
		/// Katalog.
		/// </summary>
		public IQueryable<Katalog> QKatalog_Tabel(IQueryable<Katalog> q, string tabel)
		{
			return Katalog.Query_Tabel(q, tabel);
		}

		/// <summary>
		/// GetTable&lt;Katalog&gt;() is the same source the Katalogs property returns, so this
		/// equals calling the q overload with Katalogs.
		/// </summary>
		public IQueryable<Katalog> QKatalog_Tabel(string tabel)
		{
			return Katalog.Query_Tabel(this.GetTable<Katalog>(), tabel);
		}

		/// <summary>
		/// The from_tabel and to_tabel arguments are forwarded to Katalog.Query_Tabel_B in the
		/// order received.
		/// </summary>
		public IQueryable<Katalog> QKatalog_Tabel_B(IQueryable<Katalog> q, string from_tabel, string to_tabel)
		{
			return Katalog.Query_Tabel_B(q, from_tabel, to_tabel);
		}

		public IQueryable<Katalog> QKatalog_Tabel_B(string from_tabel, string to_tabel)
		{
			return Katalog.Query_Tabel_B(this.GetTable<Katalog>(), from_tabel, to_tabel);
		}

		public IQueryable<Katalog> QKatalog_Tabel_SW(IQueryable<Katalog> q, string tabel)
		{
			return Katalog.Query_Tabel_SW(q, tabel);
		}

		public IQueryable<Katalog> QKatalog_Tabel_SW(string tabel)
		{
			return Katalog.Query_Tabel_SW(this.GetTable<Katalog>(), tabel);
		}

		/// <summary>
		/// Chaining example: in QKatalog_Tabel_Kode(QKatalog_Tabel_SW(t), t, k), the second call
		/// receives the first call's IQueryable as q. Its filter is therefore applied on top of the
		/// _SW filter, not on the whole table.
		/// </summary>
		public IQueryable<Katalog> QKatalog_Tabel_Kode(IQueryable<Katalog> q, string tabel, string kode)
		{
			return Katalog.Query_Tabel_Kode(q, tabel, kode);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode(string tabel, string kode)
		{
			return Katalog.Query_Tabel_Kode(this.GetTable<Katalog>(), tabel, kode);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_B(IQueryable<Katalog> q, string tabel, string from_kode, string to_kode)
		{
			return Katalog.Query_Tabel_Kode_B(q, tabel, from_kode, to_kode);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_B(string tabel, string from_kode, string to_kode)
		{
			return Katalog.Query_Tabel_Kode_B(this.GetTable<Katalog>(), tabel, from_kode, to_kode);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_SW(IQueryable<Katalog> q, string tabel, string kode)
		{
			return Katalog.Query_Tabel_Kode_SW(q, tabel, kode);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_SW(string tabel, string kode)
		{
			return Katalog.Query_Tabel_Kode_SW(this.GetTable<Katalog>(), tabel, kode);
		}

		/// <summary>
		/// Three single-value Katalog filter over tabel, kode and kodetype, forwarded in that
		/// order.
		/// </summary>
		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType(IQueryable<Katalog> q, string tabel, string kode, string kodetype)
		{
			return Katalog.Query_Tabel_Kode_KodeType(q, tabel, kode, kodetype);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType(string tabel, string kode, string kodetype)
		{
			return Katalog.Query_Tabel_Kode_KodeType(this.GetTable<Katalog>(), tabel, kode, kodetype);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_B(IQueryable<Katalog> q, string tabel, string kode, string from_kodetype, string to_kodetype)
		{
			return Katalog.Query_Tabel_Kode_KodeType_B(q, tabel, kode, from_kodetype, to_kodetype);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_B(string tabel, string kode, string from_kodetype, string to_kodetype)
		{
			return Katalog.Query_Tabel_Kode_KodeType_B(this.GetTable<Katalog>(), tabel, kode, from_kodetype, to_kodetype);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_SW(IQueryable<Katalog> q, string tabel, string kode, string kodetype)
		{
			return Katalog.Query_Tabel_Kode_KodeType_SW(q, tabel, kode, kodetype);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_SW(string tabel, string kode, string kodetype)
		{
			return Katalog.Query_Tabel_Kode_KodeType_SW(this.GetTable<Katalog>(), tabel, kode, kodetype);
		}

		/// <summary>
		/// Four-column Katalog filter. The argument order tabel, kode, kodetype, kodeansvarlig must
		/// match the static method, since all four are strings and a swap would still compile.
		/// </summary>
		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_KodeAnsvarlig(IQueryable<Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
		{
			return Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig(q, tabel, kode, kodetype, kodeansvarlig);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_KodeAnsvarlig(string tabel, string kode, string kodetype, string kodeansvarlig)
		{
			return Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig(this.GetTable<Katalog>(), tabel, kode, kodetype, kodeansvarlig);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_KodeAnsvarlig_B(IQueryable<Katalog> q, string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig)
		{
			return Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_B(q, tabel, kode, kodetype, from_kodeansvarlig, to_kodeansvarlig);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_KodeAnsvarlig_B(string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig)
		{
			return Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_B(this.GetTable<Katalog>(), tabel, kode, kodetype, from_kodeansvarlig, to_kodeansvarlig);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_KodeAnsvarlig_SW(IQueryable<Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
		{
			return Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_SW(q, tabel, kode, kodetype, kodeansvarlig);
		}

		public IQueryable<Katalog> QKatalog_Tabel_Kode_KodeType_KodeAnsvarlig_SW(string tabel, string kode, string kodetype, string kodeansvarlig)
		{
			return Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_SW(this.GetTable<Katalog>(), tabel, kode, kodetype, kodeansvarlig);
		}

		/// <summary>
		/// Projekt_Katalog gets filters on ProjektNavn and Felt that Katalog lacks. It then repeats
		/// the Tabel, Kode, KodeType and KodeAnsvarlig set, matching the four columns named in the
		/// Field_Projekt_Katalog_ constants.
		/// </summary>
		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn(IQueryable<Projekt_Katalog> q, string projektnavn)
		{
			return Projekt_Katalog.Query_ProjektNavn(q, projektnavn);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn(string projektnavn)
		{
			return Projekt_Katalog.Query_ProjektNavn(this.GetTable<Projekt_Katalog>(), projektnavn);
		}

		/// <summary>
		/// Pair form for ProjektNavn: from_projektnavn and to_projektnavn are forwarded as given.
		/// </summary>
		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_B(IQueryable<Projekt_Katalog> q, string from_projektnavn, string to_projektnavn)
		{
			return Projekt_Katalog.Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_B(string from_projektnavn, string to_projektnavn)
		{
			return Projekt_Katalog.Query_ProjektNavn_B(this.GetTable<Projekt_Katalog>(), from_projektnavn, to_projektnavn);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_SW(IQueryable<Projekt_Katalog> q, string projektnavn)
		{
			return Projekt_Katalog.Query_ProjektNavn_SW(q, projektnavn);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_SW(string projektnavn)
		{
			return Projekt_Katalog.Query_ProjektNavn_SW(this.GetTable<Projekt_Katalog>(), projektnavn);
		}

		/// <summary>
		/// Filters on ProjektNavn plus Felt. The projektnavn argument is a single value, and only
		/// felt varies in the _B and _SW forms that follow.
		/// </summary>
		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_Felt(IQueryable<Projekt_Katalog> q, string projektnavn, string felt)
		{
			return Projekt_Katalog.Query_ProjektNavn_Felt(q, projektnavn, felt);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_Felt(string projektnavn, string felt)
		{
			return Projekt_Katalog.Query_ProjektNavn_Felt(this.GetTable<Projekt_Katalog>(), projektnavn, felt);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_Felt_B(IQueryable<Projekt_Katalog> q, string projektnavn, string from_felt, string to_felt)
		{
			return Projekt_Katalog.Query_ProjektNavn_Felt_B(q, projektnavn, from_felt, to_felt);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_Felt_B(string projektnavn, string from_felt, string to_felt)
		{
			return Projekt_Katalog.Query_ProjektNavn_Felt_B(this.GetTable<Projekt_Katalog>(), projektnavn, from_felt, to_felt);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_Felt_SW(IQueryable<Projekt_Katalog> q, string projektnavn, string felt)
		{
			return Projekt_Katalog.Query_ProjektNavn_Felt_SW(q, projektnavn, felt);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_ProjektNavn_Felt_SW(string projektnavn, string felt)
		{
			return Projekt_Katalog.Query_ProjektNavn_Felt_SW(this.GetTable<Projekt_Katalog>(), projektnavn, felt);
		}

		/// <summary>
		/// From here the Projekt_Katalog helpers match the Katalog ones name for name, so switching
		/// tables means changing the prefix. A ProjektNavn filter combined with these needs a
		/// separate call chained through q.
		/// </summary>
		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel(IQueryable<Projekt_Katalog> q, string tabel)
		{
			return Projekt_Katalog.Query_Tabel(q, tabel);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel(string tabel)
		{
			return Projekt_Katalog.Query_Tabel(this.GetTable<Projekt_Katalog>(), tabel);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_B(IQueryable<Projekt_Katalog> q, string from_tabel, string to_tabel)
		{
			return Projekt_Katalog.Query_Tabel_B(q, from_tabel, to_tabel);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_B(string from_tabel, string to_tabel)
		{
			return Projekt_Katalog.Query_Tabel_B(this.GetTable<Projekt_Katalog>(), from_tabel, to_tabel);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_SW(IQueryable<Projekt_Katalog> q, string tabel)
		{
			return Projekt_Katalog.Query_Tabel_SW(q, tabel);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_SW(string tabel)
		{
			return Projekt_Katalog.Query_Tabel_SW(this.GetTable<Projekt_Katalog>(), tabel);
		}

		/// <summary>
		/// Two-column filter on tabel and kode for Projekt_Katalog, with the same argument order as
		/// QKatalog_Tabel_Kode.
		/// </summary>
		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode(IQueryable<Projekt_Katalog> q, string tabel, string kode)
		{
			return Projekt_Katalog.Query_Tabel_Kode(q, tabel, kode);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode(string tabel, string kode)
		{
			return Projekt_Katalog.Query_Tabel_Kode(this.GetTable<Projekt_Katalog>(), tabel, kode);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_B(IQueryable<Projekt_Katalog> q, string tabel, string from_kode, string to_kode)
		{
			return Projekt_Katalog.Query_Tabel_Kode_B(q, tabel, from_kode, to_kode);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_B(string tabel, string from_kode, string to_kode)
		{
			return Projekt_Katalog.Query_Tabel_Kode_B(this.GetTable<Projekt_Katalog>(), tabel, from_kode, to_kode);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_SW(IQueryable<Projekt_Katalog> q, string tabel, string kode)
		{
			return Projekt_Katalog.Query_Tabel_Kode_SW(q, tabel, kode);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_SW(string tabel, string kode)
		{
			return Projekt_Katalog.Query_Tabel_Kode_SW(this.GetTable<Projekt_Katalog>(), tabel, kode);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType(q, tabel, kode, kodetype);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType(string tabel, string kode, string kodetype)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType(this.GetTable<Projekt_Katalog>(), tabel, kode, kodetype);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_B(IQueryable<Projekt_Katalog> q, string tabel, string kode, string from_kodetype, string to_kodetype)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_B(q, tabel, kode, from_kodetype, to_kodetype);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_B(string tabel, string kode, string from_kodetype, string to_kodetype)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_B(this.GetTable<Projekt_Katalog>(), tabel, kode, from_kodetype, to_kodetype);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_SW(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_SW(q, tabel, kode, kodetype);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_SW(string tabel, string kode, string kodetype)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_SW(this.GetTable<Projekt_Katalog>(), tabel, kode, kodetype);
		}

		/// <summary>
		/// Four-column Projekt_Katalog filter, with arguments in the same order as the Katalog and
		/// generic versions.
		/// </summary>
		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_KodeAnsvarlig(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig(q, tabel, kode, kodetype, kodeansvarlig);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_KodeAnsvarlig(string tabel, string kode, string kodetype, string kodeansvarlig)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig(this.GetTable<Projekt_Katalog>(), tabel, kode, kodetype, kodeansvarlig);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_KodeAnsvarlig_B(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_B(q, tabel, kode, kodetype, from_kodeansvarlig, to_kodeansvarlig);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_KodeAnsvarlig_B(string tabel, string kode, string kodetype, string from_kodeansvarlig, string to_kodeansvarlig)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_B(this.GetTable<Projekt_Katalog>(), tabel, kode, kodetype, from_kodeansvarlig, to_kodeansvarlig);
		}

		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_KodeAnsvarlig_SW(IQueryable<Projekt_Katalog> q, string tabel, string kode, string kodetype, string kodeansvarlig)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_SW(q, tabel, kode, kodetype, kodeansvarlig);
		}

		/// <summary>
		/// Last helper. Like every no-q overload, it starts from GetTable&lt;Projekt_Katalog&gt;()
		/// on this context, so the context must not be disposed before the result is enumerated.
		/// </summary>
		public IQueryable<Projekt_Katalog> QProjekt_Katalog_Tabel_Kode_KodeType_KodeAnsvarlig_SW(string tabel, string kode, string kodetype, string kodeansvarlig)
		{
			return Projekt_Katalog.Query_Tabel_Kode_KodeType_KodeAnsvarlig_SW(this.GetTable<Projekt_Katalog>(), tabel, kode, kodetype, kodeansvarlig);
		}



		// Static database members

		public const string TableName_Katalog = "Katalog";



		/// <summary>
		/// Field_ constants are per table and prefixed with the table name. XField_ constants carry
		/// only the column name and are declared once per name, so a column present in both tables
		/// shares one XField_ constant.
		/// </summary>
		public const string Field_Katalog_Tabel = "Tabel";
		/// <summary>
		/// Being const, these values are compiled into every caller. Changing one means recompiling
		/// each assembly that uses it.
		/// </summary>
		public const string XField_Tabel = "Tabel";


		public const string Field_Katalog_Kode = "Kode";
		public const string XField_Kode = "Kode";


		public const string Field_Katalog_KodeType = "KodeType";
		public const string XField_KodeType = "KodeType";


		public const string Field_Katalog_KodeAnsvarlig = "KodeAnsvarlig";
		public const string XField_KodeAnsvarlig = "KodeAnsvarlig";


		public const string Field_Katalog_KodeBetydning = "KodeBetydning";
		public const string XField_KodeBetydning = "KodeBetydning";


		public const string Field_Katalog_VaerdiType = "VaerdiType";
		public const string XField_VaerdiType = "VaerdiType";


		public const string Field_Katalog_VaerdiLaengde = "VaerdiLaengde";
		public const string XField_VaerdiLaengde = "VaerdiLaengde";


		/// <summary>
		/// Each Katalog column from here on has both a Field_ and an XField_ constant, and the two
		/// always hold the same literal.
		/// </summary>
		public const string Field_Katalog_BetydendeCifreFoerKomma = "BetydendeCifreFoerKomma";
		public const string XField_BetydendeCifreFoerKomma = "BetydendeCifreFoerKomma";


		public const string Field_Katalog_BetydendeCifreEfterKomma = "BetydendeCifreEfterKomma";
		public const string XField_BetydendeCifreEfterKomma = "BetydendeCifreEfterKomma";


		public const string Field_Katalog_Udfaldsrum = "Udfaldsrum";
		public const string XField_Udfaldsrum = "Udfaldsrum";


		public const string Field_Katalog_Enhed = "Enhed";
		public const string XField_Enhed = "Enhed";


		public const string Field_Katalog_RefFra = "RefFra";
		public const string XField_RefFra = "RefFra";


		public const string Field_Katalog_RefTil = "RefTil";
		public const string XField_RefTil = "RefTil";


		public const string Field_Katalog_RefTekst = "RefTekst";
		public const string XField_RefTekst = "RefTekst";

		/// <summary>
		/// Table name literal for Projekt_Katalog, in the same form as TableName_Katalog.
		/// </summary>
		public const string TableName_Projekt_Katalog = "Projekt_Katalog";



		/// <summary>
		/// ProjektNavn and Felt get XField_ constants of their own because no Katalog column
		/// carries those names.
		/// </summary>
		public const string Field_Projekt_Katalog_ProjektNavn = "ProjektNavn";
		public const string XField_ProjektNavn = "ProjektNavn";


		public const string Field_Projekt_Katalog_Felt = "Felt";
		public const string XField_Felt = "Felt";


		public const string Field_Projekt_Katalog_Indfoert = "Indfoert";
		public const string XField_Indfoert = "Indfoert";


		public const string Field_Projekt_Katalog_Afskaffet = "Afskaffet";
		public const string XField_Afskaffet = "Afskaffet";


		public const string Field_Projekt_Katalog_TekniskFelt = "TekniskFelt";
		public const string XField_TekniskFelt = "TekniskFelt";


		public const string Field_Projekt_Katalog_OverfoerFraJournal = "OverfoerFraJournal";
		public const string XField_OverfoerFraJournal = "OverfoerFraJournal";


		public const string Field_Projekt_Katalog_OverfoerTilJournal = "OverfoerTilJournal";
		public const string XField_OverfoerTilJournal = "OverfoerTilJournal";


		/// <summary>
		/// There is no XField_ constant for Tabel, Kode, KodeType or KodeAnsvarlig here. Those
		/// names already exist with identical values from the Katalog block, and declaring them
		/// again in the same class would not compile.
		/// </summary>
		public const string Field_Projekt_Katalog_Tabel = "Tabel";



		public const string Field_Projekt_Katalog_Kode = "Kode";



		public const string Field_Projekt_Katalog_KodeType = "KodeType";



		public const string Field_Projekt_Katalog_KodeAnsvarlig = "KodeAnsvarlig";



		/// <summary>
		/// UdfaldsrumMapning is a different name from Katalog's Udfaldsrum, so it gets its own
		/// XField_ constant.
		/// </summary>
		public const string Field_Projekt_Katalog_UdfaldsrumMapning = "UdfaldsrumMapning";
		public const string XField_UdfaldsrumMapning = "UdfaldsrumMapning";


		public const string Field_Projekt_Katalog_RegEx = "RegEx";
		public const string XField_RegEx = "RegEx";


		/// <summary>
		/// RecordId and the final column each have Field_ and XField_ forms with identical values,
		/// like the other columns unique to Projekt_Katalog.
		/// </summary>
		public const string Field_Projekt_Katalog_RecordId = "RecordId";
		public const string XField_RecordId = "RecordId";


		public const string Field_Projekt_Katalog_Kollonne = "Kollonne";
		public const string XField_Kollonne = "Kollonne";

	}
	#endregion
}
