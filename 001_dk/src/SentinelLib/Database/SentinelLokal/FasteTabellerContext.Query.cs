/*
 * Gives the context query entry points for five entity types. Each method passes its arguments,
 * unchanged and in order, to a static Query_* method on the entity class and returns that method's
 * IQueryable as it is. Most filters come in two overloads. One starts from this.GetTable<T>(), the
 * context's table for the entity. The other takes a caller-supplied IQueryable q, so a query
 * returned by one call can be handed to another call of the same entity type as its starting
 * point. No state is kept here, no call order is required, and nothing in these methods checks
 * arguments or builds an expression itself.
 */
using System;
using System.Linq;
using System.Data.Linq.Mapping;

namespace SentinelLib.Database.SentinelLokal
{
    public partial class FasteTabellerContext
    {
		/// <summary>
		/// This class declares only a table-based form of this filter, so it always starts from the
		/// full S__ProjektBaseTabel table. The single ydernr comes first, then from_cpr and to_cpr
		/// as a pair, forwarded in that order. Swapping the two cpr arguments at a call site swaps
		/// them in Query_Ydernr_Cpr_B as well, and the compiler cannot catch it because both are
		/// strings.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
		{
			// The global:: prefix resolves SentinelLib from the root namespace, so a nested type
			// or member that happens to be named SentinelLib cannot capture this reference.
			// GetTable<S__ProjektBaseTabel>() supplies the starting query.
			return global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel.Query_Ydernr_Cpr_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel>(), ydernr, from_cpr, to_cpr);
		}

		/// <summary>
		/// Starts from the caller's q instead of the table, so a query already returned for
		/// S__ProjektBaseTabel, for example by the table-based Query_Ydernr_Cpr_B wrapper above,
		/// can be passed in and Query_Ydernr_Cpr_SW receives it as its source.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_SW(IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> q, string ydernr, global::System.String cpr)
		{
			// q is forwarded without a null check, so a null q, like a null ydernr or cpr, reaches
			// Query_Ydernr_Cpr_SW as given; what happens then depends on that method.
			return global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
		}

		/// <summary>
		/// Same filter as the overload above, with the source fixed to the context's table. Callers
		/// with no earlier query use this form, and its result can later be passed as q to the
		/// q-taking overloads.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_SW(string ydernr, global::System.String cpr)
		{
			return global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel.Query_Ydernr_Cpr_SW(this.GetTable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel>(), ydernr, cpr);
		}

		/// <summary>
		/// opdateret is a DateTime passed by value and is not adjusted here, neither its time of
		/// day nor its Kind. Two calls that differ only by time of day therefore reach
		/// Query_Ydernr_Cpr_Opdateret as different values.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_Opdateret(IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> q, string ydernr, global::System.String cpr, global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel.Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret);
		}

		/// <summary>
		/// Table-based twin of the previous method; ydernr, cpr and opdateret keep the same
		/// positions, so moving a call between the two overloads only means adding or dropping the
		/// leading q.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_Opdateret(string ydernr, global::System.String cpr, global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel.Query_Ydernr_Cpr_Opdateret(this.GetTable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel>(), ydernr, cpr, opdateret);
		}

		/// <summary>
		/// Here ydernr and cpr are single values and only opdateret is given as a pair. A call with
		/// (q, y, c, d1, d2) becomes Query_Ydernr_Cpr_Opdateret_B(q, y, c, d1, d2), with nothing
		/// reordered or normalised, so d1 later than d2 is passed on exactly like that.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_Opdateret_B(IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> q, string ydernr, global::System.String cpr, global::System.DateTime from_opdateret, global::System.DateTime to_opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel.Query_Ydernr_Cpr_Opdateret_B(q, ydernr, cpr, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Table-based form of the same pair filter. Because from_opdateret and to_opdateret are
		/// both DateTime, the compiler cannot catch a swap at the call site, and this wrapper
		/// leaves their order to the callee.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_Opdateret_B(string ydernr, global::System.String cpr, global::System.DateTime from_opdateret, global::System.DateTime to_opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel.Query_Ydernr_Cpr_Opdateret_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.S__ProjektBaseTabel>(), ydernr, cpr, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// The ProjektBrugerTilmeldt entry points start here. The text after the Q prefix and the
		/// type name matches the static method that is called, so QProjektBrugerTilmeldt_Opdateret
		/// calls ProjektBrugerTilmeldt.Query_Opdateret. That naming rule lets a maintainer find the
		/// target of any wrapper in this class.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Opdateret(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_Opdateret(q, opdateret);
		}

		/// <summary>
		/// Table-based form. The DateTime is forwarded as given, so DateTime.MinValue or any other
		/// sentinel the caller picks arrives at Query_Opdateret unchanged.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Opdateret(global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_Opdateret(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), opdateret);
		}

		/// <summary>
		/// Takes an existing ProjektBrugerTilmeldt query plus a pair of DateTime values. The pair
		/// is passed in from-then-to order, which matches the parameter order of this wrapper.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Opdateret_B(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.DateTime from_opdateret, global::System.DateTime to_opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Starts from the context's ProjektBrugerTilmeldt table. The result is an IQueryable, so
		/// it can be fed as q into another ProjektBrugerTilmeldt wrapper that takes one.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Opdateret_B(global::System.DateTime from_opdateret, global::System.DateTime to_opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_Opdateret_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), from_opdateret, to_opdateret);
		}

		/// <summary>
		/// tilmeldt is an Int32, so unlike the string filters there is no null case here. Any int
		/// value, zero and negative ones included, is forwarded to Query_Tilmeldt as given.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.Int32 tilmeldt)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_Tilmeldt(q, tilmeldt);
		}

		/// <summary>
		/// Table-based form of the Int32 filter; the int is copied by value into the call, so the
		/// caller's variable is never changed.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt(global::System.Int32 tilmeldt)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_Tilmeldt(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), tilmeldt);
		}

		/// <summary>
		/// from_tilmeldt and to_tilmeldt are forwarded as given. This wrapper neither sorts them
		/// nor checks that the first is not above the second, so a call with (q, 5, 1) reaches
		/// Query_Tilmeldt_B with 5 and 1 in that order.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_B(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.Int32 from_tilmeldt, global::System.Int32 to_tilmeldt)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_Tilmeldt_B(q, from_tilmeldt, to_tilmeldt);
		}

		/// <summary>
		/// Same Int32 pair filter starting from the whole table; Int32.MinValue and Int32.MaxValue
		/// are legal arguments and are passed through like any other int.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_Tilmeldt_B(global::System.Int32 from_tilmeldt, global::System.Int32 to_tilmeldt)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_Tilmeldt_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), from_tilmeldt, to_tilmeldt);
		}

		/// <summary>
		/// Forwards one string, projektnavn. An empty string and null are different values and both
		/// reach Query_ProjektNavn unchanged.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn(q, projektnavn);
		}

		/// <summary>
		/// Table-based form. Its result is a typical starting point for a chain, for example
		/// QProjektBrugerTilmeldt_Tilmeldt(QProjektBrugerTilmeldt_ProjektNavn(p), t), which hands
		/// the first query to Query_Tilmeldt as q.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn(global::System.String projektnavn)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn);
		}

		/// <summary>
		/// String pair: from_projektnavn and to_projektnavn are passed in that order. Any
		/// comparison or culture rules applied to them are decided by Query_ProjektNavn_B, not
		/// here.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_B(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String from_projektnavn, global::System.String to_projektnavn)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
		}

		/// <summary>
		/// Table-based form of the string pair filter. Because both arguments are strings, swapping
		/// them compiles silently.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_B(global::System.String from_projektnavn, global::System.String to_projektnavn)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), from_projektnavn, to_projektnavn);
		}

		/// <summary>
		/// Takes one string, like the plain ProjektNavn filter, but routes it to
		/// Query_ProjektNavn_SW, a separate static method, so the two can treat the same value
		/// differently.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_SW(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_SW(q, projektnavn);
		}

		/// <summary>
		/// Table-based counterpart of the previous method; switching a caller between the plain
		/// ProjektNavn and the _SW wrapper changes only which static method receives projektnavn.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_SW(global::System.String projektnavn)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_SW(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn);
		}

		/// <summary>
		/// Two single strings, projektnavn then ydernr. Both have the same type, so their order at
		/// the call site is not checked by the compiler and must match this signature.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn, global::System.String ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr(q, projektnavn, ydernr);
		}

		/// <summary>
		/// Table-based form; projektnavn and ydernr stay in the same two positions as in the q
		/// overload.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr(global::System.String projektnavn, global::System.String ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn, ydernr);
		}

		/// <summary>
		/// projektnavn is a single value and only ydernr comes as a pair. A call with (q, p, y1,
		/// y2) reaches Query_ProjektNavn_Ydernr_B as (q, p, y1, y2).
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_B(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn, global::System.String from_ydernr, global::System.String to_ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_B(q, projektnavn, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// Same mix of one fixed projektnavn and a ydernr pair, starting from the whole
		/// ProjektBrugerTilmeldt table.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_B(global::System.String projektnavn, global::System.String from_ydernr, global::System.String to_ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// projektnavn and ydernr go to Query_ProjektNavn_Ydernr_SW rather than
		/// Query_ProjektNavn_Ydernr. The argument list is the same, so the method name alone picks
		/// the behaviour.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_SW(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn, global::System.String ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_SW(q, projektnavn, ydernr);
		}

		/// <summary>
		/// Table-based form of the _SW variant for the projektnavn and ydernr pair.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_SW(global::System.String projektnavn, global::System.String ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_SW(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn, ydernr);
		}

		/// <summary>
		/// Three single strings, forwarded in the order projektnavn, ydernr, initialer, which is
		/// also the order in the method name.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn, global::System.String ydernr, global::System.String initialer)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// Table-based form of the three-string filter. As elsewhere, a null in any position is
		/// passed on as it is.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer(global::System.String projektnavn, global::System.String ydernr, global::System.String initialer)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// projektnavn and ydernr are single values and initialer comes as a from/to pair, so the
		/// argument count rises to five including q.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_B(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn, global::System.String ydernr, global::System.String from_initialer, global::System.String to_initialer)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_B(q, projektnavn, ydernr, from_initialer, to_initialer);
		}

		/// <summary>
		/// Table-based form; the same five positions minus q, with from_initialer before
		/// to_initialer.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_B(global::System.String projektnavn, global::System.String ydernr, global::System.String from_initialer, global::System.String to_initialer)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn, ydernr, from_initialer, to_initialer);
		}

		/// <summary>
		/// Three strings routed to Query_ProjektNavn_Ydernr_Initialer_SW; only the target method
		/// differs from the plain three-string filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_SW(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn, global::System.String ydernr, global::System.String initialer)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_SW(q, projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// Table-based form of the three-string _SW variant.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_SW(global::System.String projektnavn, global::System.String ydernr, global::System.String initialer)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_SW(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn, ydernr, initialer);
		}

		/// <summary>
		/// Longest single-value filter for this entity: three strings and one Int32, in the order
		/// the method name lists them. The int cannot be null, but the three strings can.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_Tilmeldt(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn, global::System.String ydernr, global::System.String initialer, global::System.Int32 tilmeldt)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_Tilmeldt(q, projektnavn, ydernr, initialer, tilmeldt);
		}

		/// <summary>
		/// Table-based form of the four-value filter. Its result can still be passed as q to any
		/// ProjektBrugerTilmeldt overload above that takes one.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_Tilmeldt(global::System.String projektnavn, global::System.String ydernr, global::System.String initialer, global::System.Int32 tilmeldt)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_Tilmeldt(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn, ydernr, initialer, tilmeldt);
		}

		/// <summary>
		/// Three single strings plus an Int32 pair. For example (q, p, y, i, 0, 2) reaches
		/// Query_ProjektNavn_Ydernr_Initialer_Tilmeldt_B with 0 as from_tilmeldt and 2 as
		/// to_tilmeldt.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_Tilmeldt_B(IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> q, global::System.String projektnavn, global::System.String ydernr, global::System.String initialer, global::System.Int32 from_tilmeldt, global::System.Int32 to_tilmeldt)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_Tilmeldt_B(q, projektnavn, ydernr, initialer, from_tilmeldt, to_tilmeldt);
		}

		/// <summary>
		/// Table-based form and the last ProjektBrugerTilmeldt entry point; the entry points that
		/// follow target OverfoerselsMaade.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt> QProjektBrugerTilmeldt_ProjektNavn_Ydernr_Initialer_Tilmeldt_B(global::System.String projektnavn, global::System.String ydernr, global::System.String initialer, global::System.Int32 from_tilmeldt, global::System.Int32 to_tilmeldt)
		{
			return global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt.Query_ProjektNavn_Ydernr_Initialer_Tilmeldt_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.ProjektBrugerTilmeldt>(), projektnavn, ydernr, initialer, from_tilmeldt, to_tilmeldt);
		}

		/// <summary>
		/// OverfoerselsMaade entry points start here and follow the same q and table pairing. db_id
		/// is a string, so null and the empty string are distinct inputs that are forwarded
		/// unchanged.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id(q, db_id);
		}

		/// <summary>
		/// Table-based form, starting from GetTable&lt;OverfoerselsMaade&gt;().
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id(global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), db_id);
		}

		/// <summary>
		/// String pair for db_id, passed in from-then-to order without comparison or trimming.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id_B(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String from_db_id, global::System.String to_db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		/// <summary>
		/// Table-based form of the db_id pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id_B(global::System.String from_db_id, global::System.String to_db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), from_db_id, to_db_id);
		}

		/// <summary>
		/// Same single db_id argument as Query_DB_Id, but sent to the separate Query_DB_Id_SW
		/// method.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id_SW(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id_SW(q, db_id);
		}

		/// <summary>
		/// Table-based form of the db_id _SW variant.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id_SW(global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id_SW(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), db_id);
		}

		/// <summary>
		/// Mixes a string key with an Int32 key: db_id first, then s_id. The different types mean
		/// the compiler does catch a swap of these two.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id_S_Id(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String db_id, global::System.Int32 s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id_S_Id(q, db_id, s_id);
		}

		/// <summary>
		/// Table-based form of the db_id and s_id filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id_S_Id(global::System.String db_id, global::System.Int32 s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id_S_Id(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), db_id, s_id);
		}

		/// <summary>
		/// db_id stays a single value while s_id is given as an Int32 pair; a call with (q, d, 10,
		/// 20) reaches Query_DB_Id_S_Id_B as (q, d, 10, 20).
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id_S_Id_B(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String db_id, global::System.Int32 from_s_id, global::System.Int32 to_s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// Table-based form of the db_id plus s_id pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_DB_Id_S_Id_B(global::System.String db_id, global::System.Int32 from_s_id, global::System.Int32 to_s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_DB_Id_S_Id_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// Single DateTime filter for OverfoerselsMaade, forwarded with no rounding or time-zone
		/// change.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Opdateret(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Opdateret(q, opdateret);
		}

		/// <summary>
		/// Table-based form of the OverfoerselsMaade opdateret filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Opdateret(global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Opdateret(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), opdateret);
		}

		/// <summary>
		/// DateTime pair, from_opdateret then to_opdateret, passed as given even if the first is
		/// later than the second.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Opdateret_B(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.DateTime from_opdateret, global::System.DateTime to_opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Table-based form of the opdateret pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Opdateret_B(global::System.DateTime from_opdateret, global::System.DateTime to_opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Opdateret_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Single ydernr string for OverfoerselsMaade. The string is handed over as a reference and
		/// is not copied or changed here.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr(q, ydernr);
		}

		/// <summary>
		/// Table-based form of the ydernr filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr(global::System.String ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), ydernr);
		}

		/// <summary>
		/// ydernr pair in from-then-to order; the wrapper does not compare the two strings.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_B(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String from_ydernr, global::System.String to_ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_B(q, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// Table-based form of the ydernr pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_B(global::System.String from_ydernr, global::System.String to_ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), from_ydernr, to_ydernr);
		}

		/// <summary>
		/// ydernr routed to Query_Ydernr_SW instead of Query_Ydernr, with the same single-string
		/// argument.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_SW(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_SW(q, ydernr);
		}

		/// <summary>
		/// Table-based form of the ydernr _SW variant.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_SW(global::System.String ydernr)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_SW(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), ydernr);
		}

		/// <summary>
		/// A string key followed by one DateTime, ydernr then startdato. Their different types
		/// protect the order at compile time.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_StartDato(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String ydernr, global::System.DateTime startdato)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_StartDato(q, ydernr, startdato);
		}

		/// <summary>
		/// Table-based form of the ydernr and startdato filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_StartDato(global::System.String ydernr, global::System.DateTime startdato)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_StartDato(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), ydernr, startdato);
		}

		/// <summary>
		/// ydernr is a single value and startdato is given as a pair, so from_startdato and
		/// to_startdato land in positions three and four of the static call.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_StartDato_B(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String ydernr, global::System.DateTime from_startdato, global::System.DateTime to_startdato)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_StartDato_B(q, ydernr, from_startdato, to_startdato);
		}

		/// <summary>
		/// Table-based form of the startdato pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_StartDato_B(global::System.String ydernr, global::System.DateTime from_startdato, global::System.DateTime to_startdato)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_StartDato_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), ydernr, from_startdato, to_startdato);
		}

		/// <summary>
		/// startdato and slutdato are both DateTime and are forwarded in that order. A swap at the
		/// call site compiles without warning, and this wrapper does nothing to detect a start
		/// later than the end.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_StartDato_SlutDato(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String ydernr, global::System.DateTime startdato, global::System.DateTime slutdato)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_StartDato_SlutDato(q, ydernr, startdato, slutdato);
		}

		/// <summary>
		/// Table-based form of the ydernr, startdato and slutdato filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_StartDato_SlutDato(global::System.String ydernr, global::System.DateTime startdato, global::System.DateTime slutdato)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_StartDato_SlutDato(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), ydernr, startdato, slutdato);
		}

		/// <summary>
		/// startdato stays a single value while slutdato becomes a pair. A call with (q, y, s, e1,
		/// e2) reaches Query_Ydernr_StartDato_SlutDato_B as (q, y, s, e1, e2).
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_StartDato_SlutDato_B(IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> q, global::System.String ydernr, global::System.DateTime startdato, global::System.DateTime from_slutdato, global::System.DateTime to_slutdato)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_StartDato_SlutDato_B(q, ydernr, startdato, from_slutdato, to_slutdato);
		}

		/// <summary>
		/// Table-based form and the last OverfoerselsMaade entry point.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade> QOverfoerselsMaade_Ydernr_StartDato_SlutDato_B(global::System.String ydernr, global::System.DateTime startdato, global::System.DateTime from_slutdato, global::System.DateTime to_slutdato)
		{
			return global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade.Query_Ydernr_StartDato_SlutDato_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.OverfoerselsMaade>(), ydernr, startdato, from_slutdato, to_slutdato);
		}

		/// <summary>
		/// PatientPopulation entry points start here. Their db_id, s_id and opdateret filters
		/// mirror the OverfoerselsMaade ones in both arguments and overload pairing.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id(q, db_id);
		}

		/// <summary>
		/// Table-based form, starting from GetTable&lt;PatientPopulation&gt;().
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id(global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), db_id);
		}

		/// <summary>
		/// db_id pair for PatientPopulation, forwarded in from-then-to order.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id_B(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.String from_db_id, global::System.String to_db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		/// <summary>
		/// Table-based form of the PatientPopulation db_id pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id_B(global::System.String from_db_id, global::System.String to_db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), from_db_id, to_db_id);
		}

		/// <summary>
		/// Single db_id routed to PatientPopulation.Query_DB_Id_SW.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id_SW(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id_SW(q, db_id);
		}

		/// <summary>
		/// Table-based form of the PatientPopulation db_id _SW variant.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id_SW(global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id_SW(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), db_id);
		}

		/// <summary>
		/// String db_id then Int32 s_id, the same shape as the OverfoerselsMaade version but aimed
		/// at PatientPopulation's own static method.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id_S_Id(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.String db_id, global::System.Int32 s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id_S_Id(q, db_id, s_id);
		}

		/// <summary>
		/// Table-based form of the PatientPopulation db_id and s_id filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id_S_Id(global::System.String db_id, global::System.Int32 s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id_S_Id(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), db_id, s_id);
		}

		/// <summary>
		/// db_id single, s_id as an Int32 pair passed without ordering.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id_S_Id_B(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.String db_id, global::System.Int32 from_s_id, global::System.Int32 to_s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// Table-based form of the PatientPopulation s_id pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_DB_Id_S_Id_B(global::System.String db_id, global::System.Int32 from_s_id, global::System.Int32 to_s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_DB_Id_S_Id_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// Single DateTime filter on PatientPopulation, passed through unchanged.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Opdateret(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Opdateret(q, opdateret);
		}

		/// <summary>
		/// Table-based form of the PatientPopulation opdateret filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Opdateret(global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Opdateret(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), opdateret);
		}

		/// <summary>
		/// DateTime pair for PatientPopulation in from-then-to order.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Opdateret_B(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.DateTime from_opdateret, global::System.DateTime to_opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Table-based form of the PatientPopulation opdateret pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Opdateret_B(global::System.DateTime from_opdateret, global::System.DateTime to_opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Opdateret_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Single cpr string for PatientPopulation. It is forwarded as given, with no trimming or
		/// format check in this wrapper.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Cpr(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.String cpr)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Cpr(q, cpr);
		}

		/// <summary>
		/// Table-based form of the cpr filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Cpr(global::System.String cpr)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Cpr(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), cpr);
		}

		/// <summary>
		/// cpr pair, from_cpr then to_cpr, both strings, so their order is not checked by the
		/// compiler.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Cpr_B(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.String from_cpr, global::System.String to_cpr)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Cpr_B(q, from_cpr, to_cpr);
		}

		/// <summary>
		/// Table-based form of the cpr pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Cpr_B(global::System.String from_cpr, global::System.String to_cpr)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Cpr_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), from_cpr, to_cpr);
		}

		/// <summary>
		/// Single cpr routed to Query_Cpr_SW, a separate method from Query_Cpr, with the same
		/// argument.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Cpr_SW(IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> q, global::System.String cpr)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Cpr_SW(q, cpr);
		}

		/// <summary>
		/// Table-based form and the last PatientPopulation entry point.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.PatientPopulation> QPatientPopulation_Cpr_SW(global::System.String cpr)
		{
			return global::SentinelLib.Database.SentinelLokal.PatientPopulation.Query_Cpr_SW(this.GetTable<global::SentinelLib.Database.SentinelLokal.PatientPopulation>(), cpr);
		}

		/// <summary>
		/// LaboratorieVaerdi entry points start here, using the same db_id, s_id and opdateret
		/// shapes as the two entity groups before them.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id(IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> q, global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id(q, db_id);
		}

		/// <summary>
		/// Table-based form, starting from GetTable&lt;LaboratorieVaerdi&gt;().
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id(global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id(this.GetTable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi>(), db_id);
		}

		/// <summary>
		/// db_id pair for LaboratorieVaerdi, forwarded as given.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_B(IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> q, global::System.String from_db_id, global::System.String to_db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		/// <summary>
		/// Table-based form of the LaboratorieVaerdi db_id pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_B(global::System.String from_db_id, global::System.String to_db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi>(), from_db_id, to_db_id);
		}

		/// <summary>
		/// Single db_id routed to LaboratorieVaerdi.Query_DB_Id_SW.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_SW(IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> q, global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id_SW(q, db_id);
		}

		/// <summary>
		/// Table-based form of the LaboratorieVaerdi db_id _SW variant.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_SW(global::System.String db_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id_SW(this.GetTable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi>(), db_id);
		}

		/// <summary>
		/// String db_id followed by Int32 s_id for LaboratorieVaerdi.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_S_Id(IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> q, global::System.String db_id, global::System.Int32 s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id_S_Id(q, db_id, s_id);
		}

		/// <summary>
		/// Table-based form of the LaboratorieVaerdi db_id and s_id filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_S_Id(global::System.String db_id, global::System.Int32 s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id_S_Id(this.GetTable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi>(), db_id, s_id);
		}

		/// <summary>
		/// db_id single with an s_id Int32 pair; a call with (q, d, 1, 9) reaches
		/// Query_DB_Id_S_Id_B as (q, d, 1, 9).
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_S_Id_B(IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> q, global::System.String db_id, global::System.Int32 from_s_id, global::System.Int32 to_s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// Table-based form of the LaboratorieVaerdi s_id pair filter.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_S_Id_B(global::System.String db_id, global::System.Int32 from_s_id, global::System.Int32 to_s_id)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_DB_Id_S_Id_B(this.GetTable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi>(), db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// Single DateTime filter on LaboratorieVaerdi. Like every q overload here, it returns
		/// whatever the static method returns and does not run the query itself.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret(IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> q, global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_Opdateret(q, opdateret);
		}

		/// <summary>
		/// Table-based form and the last entry point in this part of the class; its result can be
		/// passed as q to the LaboratorieVaerdi overloads above.
		/// </summary>
		public IQueryable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret(global::System.DateTime opdateret)
		{
			return global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi.Query_Opdateret(this.GetTable<global::SentinelLib.Database.SentinelLokal.LaboratorieVaerdi>(), opdateret);
		}
    }
}
