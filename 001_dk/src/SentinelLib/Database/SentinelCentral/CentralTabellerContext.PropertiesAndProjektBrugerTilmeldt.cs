/*
 * Filter wrappers on the context for three entity types: S__Grupper, S__Properties and
 * ProjektBrugerTilmeldt. Every method forwards its arguments unchanged to a static Query_* method
 * on the entity type, and the filtering itself happens there. Each filter has two overloads. One
 * refines a query the caller supplies as q. The other starts from the context's own GetTable<T>()
 * for that entity. Both return IQueryable<T>, so the result of one wrapper can be passed as q into
 * another wrapper for the same type to stack several conditions.
 */
using System;
using System.Linq;
using System.Data.Linq;

namespace SentinelLib.Database.SentinelCentral
{
	public partial class CentralTabellerContext
	{
		/// <summary>
		/// Refines a caller-supplied query rather than the whole table. It hands q and gruppenavn
		/// to S__Grupper.Query_GruppeNavn and returns whatever that produces. Because q is accepted
		/// as-is, the result of an earlier wrapper can be narrowed further, for example
		/// QS__Grupper_Opdateret(QS__Grupper_GruppeNavn(navn), dato).
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_GruppeNavn(IQueryable<S__Grupper> q, String gruppenavn)
		{
			// No null check happens here. A null q or gruppenavn reaches Query_GruppeNavn
			// untouched, so any handling of null or empty input belongs to that method.
			return S__Grupper.Query_GruppeNavn(q, gruppenavn);
		}

		/// <summary>
		/// Table-level overload of the same filter. It builds its source with
		/// GetTable&lt;S__Grupper&gt;(), so calling it equals calling the q overload with that
		/// table. Changing the filter therefore only needs a change in S__Grupper.Query_GruppeNavn,
		/// and both overloads follow it.
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_GruppeNavn(String gruppenavn)
		{
			return S__Grupper.Query_GruppeNavn(GetTable<S__Grupper>(), gruppenavn);
		}

		/// <summary>
		/// Takes a pair of names, from_gruppenavn and to_gruppenavn, and passes them to
		/// Query_GruppeNavn_B in that same order. How the pair limits the rows, including whether
		/// the ends are included, is decided there.
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_GruppeNavn_B(IQueryable<S__Grupper> q, String from_gruppenavn, String to_gruppenavn)
		{
			// Both bounds are plain strings, so the compiler will not catch swapped arguments.
			// Calling with ("K", "A") instead of ("A", "K") compiles fine and reaches
			// Query_GruppeNavn_B in the swapped order.
			return S__Grupper.Query_GruppeNavn_B(q, from_gruppenavn, to_gruppenavn);
		}

		/// <summary>
		/// Same from/to pair as the overload above, but the source is GetTable&lt;S__Grupper&gt;()
		/// instead of a caller query.
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_GruppeNavn_B(String from_gruppenavn, String to_gruppenavn)
		{
			return S__Grupper.Query_GruppeNavn_B(GetTable<S__Grupper>(), from_gruppenavn, to_gruppenavn);
		}

		/// <summary>
		/// Takes the same single gruppenavn argument as QS__Grupper_GruppeNavn but calls a
		/// different static method, Query_GruppeNavn_SW. The two can return different rows for the
		/// same input, so they are not interchangeable.
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_GruppeNavn_SW(IQueryable<S__Grupper> q, String gruppenavn)
		{
			return S__Grupper.Query_GruppeNavn_SW(q, gruppenavn);
		}

		/// <summary>
		/// Whole-table form of the _SW filter; the source is GetTable&lt;S__Grupper&gt;().
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_GruppeNavn_SW(String gruppenavn)
		{
			return S__Grupper.Query_GruppeNavn_SW(GetTable<S__Grupper>(), gruppenavn);
		}

		/// <summary>
		/// The filter value is a DateTime, a value type, so it can never be null here. It is passed
		/// unchanged to S__Grupper.Query_Opdateret, with no conversion or rounding of the time part
		/// in this wrapper.
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_Opdateret(IQueryable<S__Grupper> q, DateTime opdateret)
		{
			return S__Grupper.Query_Opdateret(q, opdateret);
		}

		/// <summary>
		/// Whole-table form of the Opdateret filter. Its result can itself be passed as q to
		/// QS__Grupper_GruppeNavn to add a name condition.
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_Opdateret(DateTime opdateret)
		{
			return S__Grupper.Query_Opdateret(GetTable<S__Grupper>(), opdateret);
		}

		/// <summary>
		/// Two DateTime values bound the Opdateret filter; they reach Query_Opdateret_B as
		/// from_opdateret then to_opdateret. Swapping them compiles, since both have the same type.
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_Opdateret_B(IQueryable<S__Grupper> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return S__Grupper.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Same from/to dates applied to GetTable&lt;S__Grupper&gt;() directly.
		/// </summary>
		public IQueryable<S__Grupper> QS__Grupper_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret)
		{
			return S__Grupper.Query_Opdateret_B(GetTable<S__Grupper>(), from_opdateret, to_opdateret);
		}

		/// <summary>
		/// The S__Properties wrappers are built on three keys taken in a fixed order: PropertyId,
		/// then SubPropertyId, then SubSubPropertyId. Each longer method name adds the next key as
		/// one more argument and calls the static method with the matching name. This one filters
		/// on propertyid alone over a caller-supplied query.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId(IQueryable<S__Properties> q, String propertyid)
		{
			return S__Properties.Query_PropertyId(q, propertyid);
		}

		/// <summary>
		/// Whole-table form; the source is GetTable&lt;S__Properties&gt;().
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId(String propertyid)
		{
			return S__Properties.Query_PropertyId(GetTable<S__Properties>(), propertyid);
		}

		/// <summary>
		/// Range form on the first key: from_propertyid and to_propertyid go to Query_PropertyId_B
		/// in that order.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_B(IQueryable<S__Properties> q, String from_propertyid, String to_propertyid)
		{
			return S__Properties.Query_PropertyId_B(q, from_propertyid, to_propertyid);
		}

		/// <summary>
		/// Same range on PropertyId, starting from the full S__Properties table.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_B(String from_propertyid, String to_propertyid)
		{
			return S__Properties.Query_PropertyId_B(GetTable<S__Properties>(), from_propertyid, to_propertyid);
		}

		/// <summary>
		/// Takes the same argument as QS__Properties_PropertyId but routes to Query_PropertyId_SW,
		/// a separate static method with its own matching rule.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SW(IQueryable<S__Properties> q, String propertyid)
		{
			return S__Properties.Query_PropertyId_SW(q, propertyid);
		}

		/// <summary>
		/// Whole-table form of the _SW PropertyId filter.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SW(String propertyid)
		{
			return S__Properties.Query_PropertyId_SW(GetTable<S__Properties>(), propertyid);
		}

		/// <summary>
		/// Two-key filter: propertyid is followed by subpropertyid, and both go to one static call
		/// rather than two chained wrappers. This can be combined with other wrappers through q
		/// like the rest.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId(IQueryable<S__Properties> q, String propertyid, String subpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid);
		}

		/// <summary>
		/// Whole-table form of the two-key filter on GetTable&lt;S__Properties&gt;().
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId(String propertyid, String subpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId(GetTable<S__Properties>(), propertyid, subpropertyid);
		}

		/// <summary>
		/// In the _B forms only the last key takes a from/to pair, while the earlier keys stay
		/// single values. For example, ("P1", "A", "M") sends propertyid "P1", from_subpropertyid
		/// "A" and to_subpropertyid "M" to Query_PropertyId_SubPropertyId_B.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_B(IQueryable<S__Properties> q, String propertyid, String from_subpropertyid, String to_subpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_B(q, propertyid, from_subpropertyid, to_subpropertyid);
		}

		/// <summary>
		/// Same argument layout as the q overload above, minus q; the source is
		/// GetTable&lt;S__Properties&gt;().
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_B(String propertyid, String from_subpropertyid, String to_subpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_B(GetTable<S__Properties>(), propertyid, from_subpropertyid, to_subpropertyid);
		}

		/// <summary>
		/// Single propertyid plus a subpropertyid argument, routed to the _SW static method. The
		/// earlier key keeps a plain single value, as in every _SW form here.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SW(IQueryable<S__Properties> q, String propertyid, String subpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_SW(q, propertyid, subpropertyid);
		}

		/// <summary>
		/// Whole-table form of the two-key _SW filter.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SW(String propertyid, String subpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_SW(GetTable<S__Properties>(), propertyid, subpropertyid);
		}

		/// <summary>
		/// Three-key filter covering the full PropertyId, SubPropertyId, SubSubPropertyId chain,
		/// each as a single value.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId(IQueryable<S__Properties> q, String propertyid, String subpropertyid, String subsubpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId(q, propertyid, subpropertyid, subsubpropertyid);
		}

		/// <summary>
		/// Whole-table form of the three-key filter.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId(String propertyid, String subpropertyid, String subsubpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId(GetTable<S__Properties>(), propertyid, subpropertyid, subsubpropertyid);
		}

		/// <summary>
		/// Five arguments after q: propertyid and subpropertyid are single values, and the last two
		/// bound subsubpropertyid. Because all four are strings, their order is the only thing
		/// tying each value to its key.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId_B(IQueryable<S__Properties> q, String propertyid, String subpropertyid, String from_subsubpropertyid, String to_subsubpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId_B(q, propertyid, subpropertyid, from_subsubpropertyid, to_subsubpropertyid);
		}

		/// <summary>
		/// Same four-string layout applied to GetTable&lt;S__Properties&gt;().
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId_B(String propertyid, String subpropertyid, String from_subsubpropertyid, String to_subsubpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId_B(GetTable<S__Properties>(), propertyid, subpropertyid, from_subsubpropertyid, to_subsubpropertyid);
		}

		/// <summary>
		/// Three single keys passed to the _SW static method for the deepest key.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId_SW(IQueryable<S__Properties> q, String propertyid, String subpropertyid, String subsubpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId_SW(q, propertyid, subpropertyid, subsubpropertyid);
		}

		/// <summary>
		/// Whole-table form of the three-key _SW filter.
		/// </summary>
		public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId_SW(String propertyid, String subpropertyid, String subsubpropertyid)
		{
			return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId_SW(GetTable<S__Properties>(), propertyid, subpropertyid, subsubpropertyid);
		}

		/// <summary>
		/// The ProjektBrugerTilmeldt wrappers follow several key chains. The longest runs DB_Id,
		/// ProjektNavn, Ydernr, Initialer, StartDato. The others start at Tilmeldt, or at
		/// ProjektNavn without DB_Id. This one filters on db_id alone over q.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id(IQueryable<ProjektBrugerTilmeldt> q, String db_id)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id(q, db_id);
		}

		/// <summary>
		/// Whole-table form; the source is GetTable&lt;ProjektBrugerTilmeldt&gt;().
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id(String db_id)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id(GetTable<ProjektBrugerTilmeldt>(), db_id);
		}

		/// <summary>
		/// Range on db_id: from_db_id then to_db_id go to Query_DB_Id_B in that order.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_B(IQueryable<ProjektBrugerTilmeldt> q, String from_db_id, String to_db_id)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		/// <summary>
		/// Same db_id range starting from the full ProjektBrugerTilmeldt table.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_B(String from_db_id, String to_db_id)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_B(GetTable<ProjektBrugerTilmeldt>(), from_db_id, to_db_id);
		}

		/// <summary>
		/// Same single db_id argument as QProjektBrugerTilmeldt_DB_Id, routed instead to
		/// Query_DB_Id_SW.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_SW(IQueryable<ProjektBrugerTilmeldt> q, String db_id)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_SW(q, db_id);
		}

		/// <summary>
		/// Whole-table form of the _SW db_id filter.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_SW(String db_id)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_SW(GetTable<ProjektBrugerTilmeldt>(), db_id);
		}

		/// <summary>
		/// Second step of the DB_Id chain: db_id comes first and projektnavn second, matching the
		/// order in Query_DB_Id_ProjektNavn.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn(q, db_id, projektnavn);
		}

		/// <summary>
		/// Whole-table form of the DB_Id plus ProjektNavn filter.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn(String db_id, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn);
		}

		/// <summary>
		/// db_id stays a single value while projektnavn takes a from/to pair.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String from_projektnavn, String to_projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_B(q, db_id, from_projektnavn, to_projektnavn);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_B(String db_id, String from_projektnavn, String to_projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_B(GetTable<ProjektBrugerTilmeldt>(), db_id, from_projektnavn, to_projektnavn);
		}

		/// <summary>
		/// db_id plus projektnavn routed to the _SW static method.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_SW(q, db_id, projektnavn);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_SW(String db_id, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_SW(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn);
		}

		/// <summary>
		/// Third step of the chain adds ydernr after db_id and projektnavn. All three are strings,
		/// so a transposed call still compiles.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn, String ydernr)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr(q, db_id, projektnavn, ydernr);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr(String db_id, String projektnavn, String ydernr)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn, ydernr);
		}

		/// <summary>
		/// Range form on ydernr; db_id and projektnavn remain single values ahead of the pair.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_B(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn, String from_ydernr, String to_ydernr)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_B(q, db_id, projektnavn, from_ydernr, to_ydernr);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_B(String db_id, String projektnavn, String from_ydernr, String to_ydernr)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_B(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// Three single values passed to the _SW static method for Ydernr.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_SW(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn, String ydernr)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_SW(q, db_id, projektnavn, ydernr);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_SW(String db_id, String projektnavn, String ydernr)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_SW(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn, ydernr);
		}

		/// <summary>
		/// Fourth step adds initialer, making four string keys in the fixed order db_id,
		/// projektnavn, ydernr, initialer.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn, String ydernr, String initialer)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer(q, db_id, projektnavn, ydernr, initialer);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer(String db_id, String projektnavn, String ydernr, String initialer)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// Six arguments counting q. The last two bound initialer, while the first three keys are
		/// single values.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer_B(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn, String ydernr, String from_initialer, String to_initialer)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer_B(q, db_id, projektnavn, ydernr, from_initialer, to_initialer);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer_B(String db_id, String projektnavn, String ydernr, String from_initialer, String to_initialer)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer_B(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn, ydernr, from_initialer, to_initialer);
		}

		/// <summary>
		/// Four single string keys routed to the _SW static method for Initialer.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer_SW(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn, String ydernr, String initialer)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer_SW(q, db_id, projektnavn, ydernr, initialer);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer_SW(String db_id, String projektnavn, String ydernr, String initialer)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer_SW(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// Last step of the chain: the four string keys are followed by startdato, a DateTime that
		/// cannot be null. No _SW form exists for this step; only exact and _B forms are present.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn, String ydernr, String initialer, DateTime startdato)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato(q, db_id, projektnavn, ydernr, initialer, startdato);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato(String db_id, String projektnavn, String ydernr, String initialer, DateTime startdato)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn, ydernr, initialer, startdato);
		}

		/// <summary>
		/// Seven arguments counting q: four single string keys, then from_startdato and
		/// to_startdato, which go to the static method in that order.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato_B(IQueryable<ProjektBrugerTilmeldt> q, String db_id, String projektnavn, String ydernr, String initialer, DateTime from_startdato, DateTime to_startdato)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato_B(q, db_id, projektnavn, ydernr, initialer, from_startdato, to_startdato);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato_B(String db_id, String projektnavn, String ydernr, String initialer, DateTime from_startdato, DateTime to_startdato)
		{
			return ProjektBrugerTilmeldt.Query_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato_B(GetTable<ProjektBrugerTilmeldt>(), db_id, projektnavn, ydernr, initialer, from_startdato, to_startdato);
		}

		/// <summary>
		/// Chain keyed first by Tilmeldt, an Int32 rather than a string, so it has no null case
		/// here. The value is forwarded unchanged to Query_Tilmeldt.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q, Int32 tilmeldt)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt(q, tilmeldt);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt(Int32 tilmeldt)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt(GetTable<ProjektBrugerTilmeldt>(), tilmeldt);
		}

		/// <summary>
		/// Range on tilmeldt; from_tilmeldt then to_tilmeldt, both Int32.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_B(IQueryable<ProjektBrugerTilmeldt> q, Int32 from_tilmeldt, Int32 to_tilmeldt)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt_B(q, from_tilmeldt, to_tilmeldt);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_B(Int32 from_tilmeldt, Int32 to_tilmeldt)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt_B(GetTable<ProjektBrugerTilmeldt>(), from_tilmeldt, to_tilmeldt);
		}

		/// <summary>
		/// tilmeldt followed by projektnavn. This is a different key order from
		/// QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_Tilmeldt, where Tilmeldt comes last.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, Int32 tilmeldt, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt_ProjektNavn(q, tilmeldt, projektnavn);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_ProjektNavn(Int32 tilmeldt, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt_ProjektNavn(GetTable<ProjektBrugerTilmeldt>(), tilmeldt, projektnavn);
		}

		/// <summary>
		/// tilmeldt stays a single value while projektnavn takes a from/to pair.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, Int32 tilmeldt, String from_projektnavn, String to_projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt_ProjektNavn_B(q, tilmeldt, from_projektnavn, to_projektnavn);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_ProjektNavn_B(Int32 tilmeldt, String from_projektnavn, String to_projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt_ProjektNavn_B(GetTable<ProjektBrugerTilmeldt>(), tilmeldt, from_projektnavn, to_projektnavn);
		}

		/// <summary>
		/// tilmeldt plus projektnavn routed to the _SW static method.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, Int32 tilmeldt, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt_ProjektNavn_SW(q, tilmeldt, projektnavn);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_ProjektNavn_SW(Int32 tilmeldt, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_Tilmeldt_ProjektNavn_SW(GetTable<ProjektBrugerTilmeldt>(), tilmeldt, projektnavn);
		}

		/// <summary>
		/// Chain that starts at ProjektNavn without a DB_Id key. Use it to match rows by project
		/// name across all db_id values, or pass a DB_Id-filtered q to narrow it.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn(q, projektnavn);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn(String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn(GetTable<ProjektBrugerTilmeldt>(), projektnavn);
		}

		/// <summary>
		/// Range on projektnavn alone.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, String from_projektnavn, String to_projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_B(String from_projektnavn, String to_projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_B(GetTable<ProjektBrugerTilmeldt>(), from_projektnavn, to_projektnavn);
		}

		/// <summary>
		/// Single projektnavn routed to Query_ProjektNavn_SW.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_SW(q, projektnavn);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_SW(String projektnavn)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_SW(GetTable<ProjektBrugerTilmeldt>(), projektnavn);
		}

		/// <summary>
		/// projektnavn followed by ydernr, both single values.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr(IQueryable<ProjektBrugerTilmeldt> q, String projektnavn, String ydernr)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr(q, projektnavn, ydernr);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr(String projektnavn, String ydernr)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr(GetTable<ProjektBrugerTilmeldt>(), projektnavn, ydernr);
		}

		/// <summary>
		/// projektnavn single; ydernr takes the from/to pair.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_B(IQueryable<ProjektBrugerTilmeldt> q, String projektnavn, String from_ydernr, String to_ydernr)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_B(q, projektnavn, from_ydernr, to_ydernr);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_B(String projektnavn, String from_ydernr, String to_ydernr)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_B(GetTable<ProjektBrugerTilmeldt>(), projektnavn, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// projektnavn and ydernr routed to the _SW static method.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_SW(IQueryable<ProjektBrugerTilmeldt> q, String projektnavn, String ydernr)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_SW(q, projektnavn, ydernr);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_SW(String projektnavn, String ydernr)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_SW(GetTable<ProjektBrugerTilmeldt>(), projektnavn, ydernr);
		}

		/// <summary>
		/// Three string keys: projektnavn, ydernr, initialer.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer(IQueryable<ProjektBrugerTilmeldt> q, String projektnavn, String ydernr, String initialer)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer(String projektnavn, String ydernr, String initialer)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer(GetTable<ProjektBrugerTilmeldt>(), projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// Range on initialer after two single string keys.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_B(IQueryable<ProjektBrugerTilmeldt> q, String projektnavn, String ydernr, String from_initialer, String to_initialer)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_B(q, projektnavn, ydernr, from_initialer, to_initialer);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_B(String projektnavn, String ydernr, String from_initialer, String to_initialer)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_B(GetTable<ProjektBrugerTilmeldt>(), projektnavn, ydernr, from_initialer, to_initialer);
		}

		/// <summary>
		/// Three single string keys routed to the _SW static method for Initialer.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_SW(IQueryable<ProjektBrugerTilmeldt> q, String projektnavn, String ydernr, String initialer)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_SW(q, projektnavn, ydernr, initialer);
		}

		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_SW(String projektnavn, String ydernr, String initialer)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_SW(GetTable<ProjektBrugerTilmeldt>(), projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// Ends the ProjektNavn chain with tilmeldt as an Int32 after the three string keys. The
		/// argument list mixes types, so only the string keys can be silently swapped.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q, String projektnavn, String ydernr, String initialer, Int32 tilmeldt)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_Tilmeldt(q, projektnavn, ydernr, initialer, tilmeldt);
		}

		/// <summary>
		/// Whole-table form; the source is GetTable&lt;ProjektBrugerTilmeldt&gt;(), with the same
		/// four arguments as above.
		/// </summary>
		public IQueryable<ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_Tilmeldt(String projektnavn, String ydernr, String initialer, Int32 tilmeldt)
		{
			return ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_Tilmeldt(GetTable<ProjektBrugerTilmeldt>(), projektnavn, ydernr, initialer, tilmeldt);
		}
	}
}
