/*
 * Adds ready-made filters to a LINQ to SQL DataContext for five entity types: S__ProjektBaseTabel,
 * S__HistorikBaseTabel, S__Krypteret, S__Dekrypteret and S__SidstOpdateret. Each filter comes as
 * two overloads that call the same static Query_* method on the entity class. One overload takes a
 * caller-supplied IQueryable q as the source. The other starts from this context's GetTable<T>().
 * The q form lets filters be chained, with one wrapper's result fed in as the next one's q. The
 * wrappers keep no state and never enumerate a query; their only job is to pick the source query
 * and pass the arguments on in order.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace SentinelLib.Database.SentinelCentral
{
	public partial class CentralTabellerContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// First S__ProjektBaseTabel filter. The caller's q goes unchanged to
		/// Query_DB_Id_S_Id_Ydernr_SW as its source, so the result is built on whatever q already
		/// stands for, not on the whole table. The arguments db_id, s_id and ydernr are passed in
		/// their declared order. When adding or reordering parameters, keep both overloads and the
		/// static call in step.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_SW(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_SW(q, db_id, s_id, ydernr);
		}

		/// <summary>
		/// Same filter, but the source is GetTable&lt;S__ProjektBaseTabel&gt;(), the entity's table
		/// on this context. Fetching the table object sends nothing to the database, so this
		/// wrapper, like its q twin, only builds and returns a query. Any database work happens
		/// when the caller enumerates the result.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_SW(
			string db_id, int s_id, string ydernr)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_SW(this.GetTable<S__ProjektBaseTabel>(), db_id, s_id, ydernr);
		}

		/// <summary>
		/// ydernr and initialer are both strings. If a call site swaps them, it still compiles and
		/// silently filters on the wrong values. This wrapper does not guard against that. It
		/// passes the four values through unchanged.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_Initialer(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr, string initialer)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer(q, db_id, s_id, ydernr, initialer);
		}

		/// <summary>
		/// Table-based twin of the Initialer filter. Its parameter list is the q overload's list
		/// without q, and the static call receives this context's table in q's place.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_Initialer(
			string db_id, int s_id, string ydernr, string initialer)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer(this.GetTable<S__ProjektBaseTabel>(), db_id, s_id, ydernr, initialer);
		}

		/// <summary>
		/// from_initialer and to_initialer go to Query_DB_Id_S_Id_Ydernr_Initialer_B exactly as
		/// given. The wrapper neither checks nor swaps their order. Passing ("ZZ", "AA") therefore
		/// reaches the static method as from "ZZ", to "AA", and what such a reversed pair yields
		/// depends entirely on that method.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_Initialer_B(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_B(q, db_id, s_id, ydernr, from_initialer, to_initialer);
		}

		/// <summary>
		/// Bounded Initialer filter over the whole S__ProjektBaseTabel table of this context. The
		/// two bounds keep the same order as in the q overload.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_Initialer_B(
			string db_id, int s_id, string ydernr, string from_initialer, string to_initialer)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_B(this.GetTable<S__ProjektBaseTabel>(), db_id, s_id, ydernr, from_initialer, to_initialer);
		}

		/// <summary>
		/// Same parameters as the plain Initialer pair above. The only difference between the two
		/// pairs is which static method is called, Query_DB_Id_S_Id_Ydernr_Initialer_SW here versus
		/// Query_DB_Id_S_Id_Ydernr_Initialer there. Check which one a caller needs by reading the
		/// entity class, not by the shared signature.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_Initialer_SW(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id, string ydernr, string initialer)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_SW(q, db_id, s_id, ydernr, initialer);
		}

		/// <summary>
		/// Table-based twin of the Initialer_SW filter.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_Ydernr_Initialer_SW(
			string db_id, int s_id, string ydernr, string initialer)
		{
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_SW(this.GetTable<S__ProjektBaseTabel>(), db_id, s_id, ydernr, initialer);
		}

		/// <summary>
		/// opdateret is passed with its full value, time of day and DateTimeKind included. A value
		/// of 14:30 on some day is not cut down to midnight here, so any date-only comparison must
		/// come from the static method or from the caller.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, DateTime opdateret)
		{
			return S__ProjektBaseTabel.Query_Opdateret(q, opdateret);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret(
			DateTime opdateret)
		{
			return S__ProjektBaseTabel.Query_Opdateret(this.GetTable<S__ProjektBaseTabel>(), opdateret);
		}

		/// <summary>
		/// from_opdateret and to_opdateret are both DateTime. A caller that swaps them gets no
		/// compile error, and the wrapper adds no check, so the pair reaches Query_Opdateret_B in
		/// exactly the order it was written.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_B(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return S__ProjektBaseTabel.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Table-based twin of the bounded Opdateret filter.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_B(
			DateTime from_opdateret, DateTime to_opdateret)
		{
			return S__ProjektBaseTabel.Query_Opdateret_B(this.GetTable<S__ProjektBaseTabel>(), from_opdateret, to_opdateret);
		}

		/// <summary>
		/// cpr is an int and goes unchanged to Query_Cpr. This wrapper does no range or zero check,
		/// so 0 or a negative number reaches the static method like any other value.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, int cpr)
		{
			return S__ProjektBaseTabel.Query_Cpr(q, cpr);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr(
			int cpr)
		{
			return S__ProjektBaseTabel.Query_Cpr(this.GetTable<S__ProjektBaseTabel>(), cpr);
		}

		/// <summary>
		/// from_cpr and to_cpr are both int, so a reversed call such as (500, 100) compiles and is
		/// forwarded as from 500, to 100. Keep that in mind when reusing this wrapper from new
		/// code.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_B(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, int from_cpr, int to_cpr)
		{
			return S__ProjektBaseTabel.Query_Cpr_B(q, from_cpr, to_cpr);
		}

		/// <summary>
		/// Bounded Cpr filter over the full table.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_B(
			int from_cpr, int to_cpr)
		{
			return S__ProjektBaseTabel.Query_Cpr_B(this.GetTable<S__ProjektBaseTabel>(), from_cpr, to_cpr);
		}

		/// <summary>
		/// Combines an int key with a DateTime in a single static call, Query_Cpr_Trigget. Getting
		/// the same effect by chaining QS__ProjektBaseTabel_Cpr with another wrapper is only
		/// possible where a matching single-field wrapper exists, and no Trigget-only wrapper is
		/// defined in this class.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_Trigget(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, int cpr, DateTime trigget)
		{
			return S__ProjektBaseTabel.Query_Cpr_Trigget(q, cpr, trigget);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_Trigget(
			int cpr, DateTime trigget)
		{
			return S__ProjektBaseTabel.Query_Cpr_Trigget(this.GetTable<S__ProjektBaseTabel>(), cpr, trigget);
		}

		/// <summary>
		/// Bounded Trigget filter for one cpr. The cpr stays a single value while the two DateTime
		/// values form the bounds, in the order from_trigget, to_trigget.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_Trigget_B(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, int cpr, DateTime from_trigget, DateTime to_trigget)
		{
			return S__ProjektBaseTabel.Query_Cpr_Trigget_B(q, cpr, from_trigget, to_trigget);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_Trigget_B(
			int cpr, DateTime from_trigget, DateTime to_trigget)
		{
			return S__ProjektBaseTabel.Query_Cpr_Trigget_B(this.GetTable<S__ProjektBaseTabel>(), cpr, from_trigget, to_trigget);
		}

		/// <summary>
		/// Single-field filter on ydernr, and a natural first step in a chain. For example,
		/// QS__ProjektBaseTabel_Cpr(QS__ProjektBaseTabel_Ydernr("x"), 7) gives Query_Cpr applied to
		/// the query that Query_Ydernr built from the table.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string ydernr)
		{
			return S__ProjektBaseTabel.Query_Ydernr(q, ydernr);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr(
			string ydernr)
		{
			return S__ProjektBaseTabel.Query_Ydernr(this.GetTable<S__ProjektBaseTabel>(), ydernr);
		}

		/// <summary>
		/// Bounded ydernr filter. The string bounds are forwarded as given, including null or empty
		/// strings, because the wrapper does no checks.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_B(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string from_ydernr, string to_ydernr)
		{
			return S__ProjektBaseTabel.Query_Ydernr_B(q, from_ydernr, to_ydernr);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_B(
			string from_ydernr, string to_ydernr)
		{
			return S__ProjektBaseTabel.Query_Ydernr_B(this.GetTable<S__ProjektBaseTabel>(), from_ydernr, to_ydernr);
		}

		/// <summary>
		/// Same parameter as the plain Ydernr pair but a different static method, Query_Ydernr_SW.
		/// The name suffix is the only thing that tells the two call sites apart.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_SW(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string ydernr)
		{
			return S__ProjektBaseTabel.Query_Ydernr_SW(q, ydernr);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_SW(
			string ydernr)
		{
			return S__ProjektBaseTabel.Query_Ydernr_SW(this.GetTable<S__ProjektBaseTabel>(), ydernr);
		}

		/// <summary>
		/// Here ydernr comes before cpr, while the Cpr_Trigget filters above start with cpr. The
		/// types differ (string and int), so a swapped call will not compile.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string ydernr, int cpr)
		{
			return S__ProjektBaseTabel.Query_Ydernr_Cpr(q, ydernr, cpr);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr(
			string ydernr, int cpr)
		{
			return S__ProjektBaseTabel.Query_Ydernr_Cpr(this.GetTable<S__ProjektBaseTabel>(), ydernr, cpr);
		}

		/// <summary>
		/// Single ydernr plus a bounded cpr range, with the int bounds forwarded in order.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_B(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string ydernr, int from_cpr, int to_cpr)
		{
			return S__ProjektBaseTabel.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_B(
			string ydernr, int from_cpr, int to_cpr)
		{
			return S__ProjektBaseTabel.Query_Ydernr_Cpr_B(this.GetTable<S__ProjektBaseTabel>(), ydernr, from_cpr, to_cpr);
		}

		/// <summary>
		/// Three-key filter on ydernr, cpr and the DateTime modtaget. As with Opdateret, the
		/// DateTime is forwarded whole, time part included.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_Modtaget(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string ydernr, int cpr, DateTime modtaget)
		{
			return S__ProjektBaseTabel.Query_Ydernr_Cpr_Modtaget(q, ydernr, cpr, modtaget);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_Modtaget(
			string ydernr, int cpr, DateTime modtaget)
		{
			return S__ProjektBaseTabel.Query_Ydernr_Cpr_Modtaget(this.GetTable<S__ProjektBaseTabel>(), ydernr, cpr, modtaget);
		}

		/// <summary>
		/// Bounded modtaget filter for one ydernr and cpr. This is the widest S__ProjektBaseTabel
		/// wrapper, with four values forwarded after q.
		/// </summary>
		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_Modtaget_B(
			System.Linq.IQueryable<S__ProjektBaseTabel> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
		{
			return S__ProjektBaseTabel.Query_Ydernr_Cpr_Modtaget_B(q, ydernr, cpr, from_modtaget, to_modtaget);
		}

		public System.Linq.IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_Modtaget_B(
			string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
		{
			return S__ProjektBaseTabel.Query_Ydernr_Cpr_Modtaget_B(this.GetTable<S__ProjektBaseTabel>(), ydernr, cpr, from_modtaget, to_modtaget);
		}

		/// <summary>
		/// S__HistorikBaseTabel filters start here. They follow the same two-overload pattern, but
		/// the source is GetTable&lt;S__HistorikBaseTabel&gt;() or a q of that element type. A
		/// query over S__ProjektBaseTabel cannot be passed as q here, because the element types
		/// differ.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id(q, db_id);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id(
			string db_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id(this.GetTable<S__HistorikBaseTabel>(), db_id);
		}

		/// <summary>
		/// Bounded db_id filter. Both bounds are strings and are forwarded in the order from_db_id,
		/// to_db_id.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_B(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string from_db_id, string to_db_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_B(
			string from_db_id, string to_db_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id_B(this.GetTable<S__HistorikBaseTabel>(), from_db_id, to_db_id);
		}

		/// <summary>
		/// Same parameter as the plain DB_Id pair, but it calls Query_DB_Id_SW.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_SW(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id_SW(q, db_id);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_SW(
			string db_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id_SW(this.GetTable<S__HistorikBaseTabel>(), db_id);
		}

		/// <summary>
		/// Chaining example for this entity.
		/// QS__HistorikBaseTabel_Opdateret_B(QS__HistorikBaseTabel_DB_Id_S_Id("A", 3), d1, d2)
		/// gives Query_Opdateret_B applied to Query_DB_Id_S_Id applied to the table. Each step only
		/// wraps the previous query.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int s_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id(q, db_id, s_id);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id(
			string db_id, int s_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id(this.GetTable<S__HistorikBaseTabel>(), db_id, s_id);
		}

		/// <summary>
		/// A single db_id with a bounded int s_id range, forwarded in order.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_B(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int from_s_id, int to_s_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_B(
			string db_id, int from_s_id, int to_s_id)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_B(this.GetTable<S__HistorikBaseTabel>(), db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// Same three keys as the first S__ProjektBaseTabel filter, but it calls the
		/// S__HistorikBaseTabel static method. Like-named wrappers on different entities share no
		/// code.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int s_id, string ydernr)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr(q, db_id, s_id, ydernr);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr(
			string db_id, int s_id, string ydernr)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr(this.GetTable<S__HistorikBaseTabel>(), db_id, s_id, ydernr);
		}

		/// <summary>
		/// Bounded ydernr within a fixed db_id and s_id.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_B(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int s_id, string from_ydernr, string to_ydernr)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_B(q, db_id, s_id, from_ydernr, to_ydernr);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_B(
			string db_id, int s_id, string from_ydernr, string to_ydernr)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_B(this.GetTable<S__HistorikBaseTabel>(), db_id, s_id, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// The _SW form of the three-key filter, calling Query_DB_Id_S_Id_Ydernr_SW on
		/// S__HistorikBaseTabel.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_SW(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int s_id, string ydernr)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_SW(q, db_id, s_id, ydernr);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_SW(
			string db_id, int s_id, string ydernr)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_SW(this.GetTable<S__HistorikBaseTabel>(), db_id, s_id, ydernr);
		}

		/// <summary>
		/// Four-key filter. db_id, ydernr and initialer are all strings, so the compiler cannot
		/// catch a mix-up among those three positions.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int s_id, string ydernr, string initialer)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer(q, db_id, s_id, ydernr, initialer);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer(
			string db_id, int s_id, string ydernr, string initialer)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer(this.GetTable<S__HistorikBaseTabel>(), db_id, s_id, ydernr, initialer);
		}

		/// <summary>
		/// Bounded initialer within fixed db_id, s_id and ydernr.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer_B(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_B(q, db_id, s_id, ydernr, from_initialer, to_initialer);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer_B(
			string db_id, int s_id, string ydernr, string from_initialer, string to_initialer)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_B(this.GetTable<S__HistorikBaseTabel>(), db_id, s_id, ydernr, from_initialer, to_initialer);
		}

		/// <summary>
		/// The _SW form of the Initialer filter for this entity.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer_SW(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int s_id, string ydernr, string initialer)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_SW(q, db_id, s_id, ydernr, initialer);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer_SW(
			string db_id, int s_id, string ydernr, string initialer)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_SW(this.GetTable<S__HistorikBaseTabel>(), db_id, s_id, ydernr, initialer);
		}

		/// <summary>
		/// Adds an int besvaret to the four keys. It is passed through like any other int, with no
		/// check on 0 or negative values.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer_Besvaret(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int s_id, string ydernr, string initialer, int besvaret)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_Besvaret(q, db_id, s_id, ydernr, initialer, besvaret);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer_Besvaret(
			string db_id, int s_id, string ydernr, string initialer, int besvaret)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_Besvaret(this.GetTable<S__HistorikBaseTabel>(), db_id, s_id, ydernr, initialer, besvaret);
		}

		/// <summary>
		/// Widest wrapper in this class: q plus six values, with besvaret given as a from/to int
		/// pair at the end. The bounds go to the static method in the order written, so (1, 0)
		/// stays reversed.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer_Besvaret_B(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, string db_id, int s_id, string ydernr, string initialer, int from_besvaret, int to_besvaret)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_Besvaret_B(q, db_id, s_id, ydernr, initialer, from_besvaret, to_besvaret);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_DB_Id_S_Id_Ydernr_Initialer_Besvaret_B(
			string db_id, int s_id, string ydernr, string initialer, int from_besvaret, int to_besvaret)
		{
			return S__HistorikBaseTabel.Query_DB_Id_S_Id_Ydernr_Initialer_Besvaret_B(this.GetTable<S__HistorikBaseTabel>(), db_id, s_id, ydernr, initialer, from_besvaret, to_besvaret);
		}

		/// <summary>
		/// Opdateret filter for S__HistorikBaseTabel. It has the same name and shape as the
		/// S__ProjektBaseTabel one, but a different entity and a different static method.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_Opdateret(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, DateTime opdateret)
		{
			return S__HistorikBaseTabel.Query_Opdateret(q, opdateret);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_Opdateret(
			DateTime opdateret)
		{
			return S__HistorikBaseTabel.Query_Opdateret(this.GetTable<S__HistorikBaseTabel>(), opdateret);
		}

		/// <summary>
		/// Bounded Opdateret filter, with DateTime bounds forwarded unchanged.
		/// </summary>
		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_Opdateret_B(
			System.Linq.IQueryable<S__HistorikBaseTabel> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return S__HistorikBaseTabel.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public System.Linq.IQueryable<S__HistorikBaseTabel> QS__HistorikBaseTabel_Opdateret_B(
			DateTime from_opdateret, DateTime to_opdateret)
		{
			return S__HistorikBaseTabel.Query_Opdateret_B(this.GetTable<S__HistorikBaseTabel>(), from_opdateret, to_opdateret);
		}

		/// <summary>
		/// S__Krypteret filters start here. The parameter type String is the same type as the
		/// string keyword, so these overloads behave like the string-based ones elsewhere.
		/// krypteretdata is forwarded with no transformation.
		/// </summary>
		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_KrypteretData(
			System.Linq.IQueryable<S__Krypteret> q, String krypteretdata)
		{
			return S__Krypteret.Query_KrypteretData(q, krypteretdata);
		}

		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_KrypteretData(
			String krypteretdata)
		{
			return S__Krypteret.Query_KrypteretData(this.GetTable<S__Krypteret>(), krypteretdata);
		}

		/// <summary>
		/// Bounded krypteretdata filter. The two String bounds are forwarded in order.
		/// </summary>
		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_KrypteretData_B(
			System.Linq.IQueryable<S__Krypteret> q, String from_krypteretdata, String to_krypteretdata)
		{
			return S__Krypteret.Query_KrypteretData_B(q, from_krypteretdata, to_krypteretdata);
		}

		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_KrypteretData_B(
			String from_krypteretdata, String to_krypteretdata)
		{
			return S__Krypteret.Query_KrypteretData_B(this.GetTable<S__Krypteret>(), from_krypteretdata, to_krypteretdata);
		}

		/// <summary>
		/// The _SW form of the krypteretdata filter, calling Query_KrypteretData_SW.
		/// </summary>
		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_KrypteretData_SW(
			System.Linq.IQueryable<S__Krypteret> q, String krypteretdata)
		{
			return S__Krypteret.Query_KrypteretData_SW(q, krypteretdata);
		}

		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_KrypteretData_SW(
			String krypteretdata)
		{
			return S__Krypteret.Query_KrypteretData_SW(this.GetTable<S__Krypteret>(), krypteretdata);
		}

		/// <summary>
		/// Int s_id filter on S__Krypteret. It has the same name pattern as the S__Dekrypteret
		/// filter below but targets a different table.
		/// </summary>
		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_S_Id(
			System.Linq.IQueryable<S__Krypteret> q, int s_id)
		{
			return S__Krypteret.Query_S_Id(q, s_id);
		}

		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_S_Id(
			int s_id)
		{
			return S__Krypteret.Query_S_Id(this.GetTable<S__Krypteret>(), s_id);
		}

		/// <summary>
		/// Bounded s_id filter. The int bounds are not checked or reordered.
		/// </summary>
		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_S_Id_B(
			System.Linq.IQueryable<S__Krypteret> q, int from_s_id, int to_s_id)
		{
			return S__Krypteret.Query_S_Id_B(q, from_s_id, to_s_id);
		}

		public System.Linq.IQueryable<S__Krypteret> QS__Krypteret_S_Id_B(
			int from_s_id, int to_s_id)
		{
			return S__Krypteret.Query_S_Id_B(this.GetTable<S__Krypteret>(), from_s_id, to_s_id);
		}

		/// <summary>
		/// S__Dekrypteret offers only s_id filters here: a single value and a from/to pair.
		/// </summary>
		public System.Linq.IQueryable<S__Dekrypteret> QS__Dekrypteret_S_Id(
			System.Linq.IQueryable<S__Dekrypteret> q, int s_id)
		{
			return S__Dekrypteret.Query_S_Id(q, s_id);
		}

		public System.Linq.IQueryable<S__Dekrypteret> QS__Dekrypteret_S_Id(
			int s_id)
		{
			return S__Dekrypteret.Query_S_Id(this.GetTable<S__Dekrypteret>(), s_id);
		}

		/// <summary>
		/// Bounded s_id filter on S__Dekrypteret, forwarded in order.
		/// </summary>
		public System.Linq.IQueryable<S__Dekrypteret> QS__Dekrypteret_S_Id_B(
			System.Linq.IQueryable<S__Dekrypteret> q, int from_s_id, int to_s_id)
		{
			return S__Dekrypteret.Query_S_Id_B(q, from_s_id, to_s_id);
		}

		public System.Linq.IQueryable<S__Dekrypteret> QS__Dekrypteret_S_Id_B(
			int from_s_id, int to_s_id)
		{
			return S__Dekrypteret.Query_S_Id_B(this.GetTable<S__Dekrypteret>(), from_s_id, to_s_id);
		}

		/// <summary>
		/// S__SidstOpdateret filters start here. The first pair filters by db_id alone.
		/// </summary>
		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id(
			System.Linq.IQueryable<S__SidstOpdateret> q, string db_id)
		{
			return S__SidstOpdateret.Query_DB_Id(q, db_id);
		}

		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id(
			string db_id)
		{
			return S__SidstOpdateret.Query_DB_Id(this.GetTable<S__SidstOpdateret>(), db_id);
		}

		/// <summary>
		/// Bounded db_id filter. The string bounds pass through unchecked.
		/// </summary>
		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_B(
			System.Linq.IQueryable<S__SidstOpdateret> q, string from_db_id, string to_db_id)
		{
			return S__SidstOpdateret.Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_B(
			string from_db_id, string to_db_id)
		{
			return S__SidstOpdateret.Query_DB_Id_B(this.GetTable<S__SidstOpdateret>(), from_db_id, to_db_id);
		}

		/// <summary>
		/// The _SW form of the db_id filter.
		/// </summary>
		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_SW(
			System.Linq.IQueryable<S__SidstOpdateret> q, string db_id)
		{
			return S__SidstOpdateret.Query_DB_Id_SW(q, db_id);
		}

		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_SW(
			string db_id)
		{
			return S__SidstOpdateret.Query_DB_Id_SW(this.GetTable<S__SidstOpdateret>(), db_id);
		}

		/// <summary>
		/// db_id and ydernr are both strings, so a swapped call still compiles. Unlike the
		/// S__HistorikBaseTabel three-key filter, this one has no s_id.
		/// </summary>
		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_Ydernr(
			System.Linq.IQueryable<S__SidstOpdateret> q, string db_id, string ydernr)
		{
			return S__SidstOpdateret.Query_DB_Id_Ydernr(q, db_id, ydernr);
		}

		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_Ydernr(
			string db_id, string ydernr)
		{
			return S__SidstOpdateret.Query_DB_Id_Ydernr(this.GetTable<S__SidstOpdateret>(), db_id, ydernr);
		}

		/// <summary>
		/// Bounded ydernr within one db_id.
		/// </summary>
		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_Ydernr_B(
			System.Linq.IQueryable<S__SidstOpdateret> q, string db_id, string from_ydernr, string to_ydernr)
		{
			return S__SidstOpdateret.Query_DB_Id_Ydernr_B(q, db_id, from_ydernr, to_ydernr);
		}

		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_Ydernr_B(
			string db_id, string from_ydernr, string to_ydernr)
		{
			return S__SidstOpdateret.Query_DB_Id_Ydernr_B(this.GetTable<S__SidstOpdateret>(), db_id, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// The _SW form of the db_id plus ydernr filter.
		/// </summary>
		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_Ydernr_SW(
			System.Linq.IQueryable<S__SidstOpdateret> q, string db_id, string ydernr)
		{
			return S__SidstOpdateret.Query_DB_Id_Ydernr_SW(q, db_id, ydernr);
		}

		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_DB_Id_Ydernr_SW(
			string db_id, string ydernr)
		{
			return S__SidstOpdateret.Query_DB_Id_Ydernr_SW(this.GetTable<S__SidstOpdateret>(), db_id, ydernr);
		}

		/// <summary>
		/// Opdateret filter for S__SidstOpdateret. The DateTime is forwarded whole, time part
		/// included.
		/// </summary>
		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_Opdateret(
			System.Linq.IQueryable<S__SidstOpdateret> q, DateTime opdateret)
		{
			return S__SidstOpdateret.Query_Opdateret(q, opdateret);
		}

		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_Opdateret(
			DateTime opdateret)
		{
			return S__SidstOpdateret.Query_Opdateret(this.GetTable<S__SidstOpdateret>(), opdateret);
		}

		/// <summary>
		/// Last bounded filter in the class, taking the from/to DateTime pair in order. Like every
		/// wrapper here, it leaves all comparison rules to the entity's static method.
		/// </summary>
		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_Opdateret_B(
			System.Linq.IQueryable<S__SidstOpdateret> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return S__SidstOpdateret.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public System.Linq.IQueryable<S__SidstOpdateret> QS__SidstOpdateret_Opdateret_B(
			DateTime from_opdateret, DateTime to_opdateret)
		{
			return S__SidstOpdateret.Query_Opdateret_B(this.GetTable<S__SidstOpdateret>(), from_opdateret, to_opdateret);
		}
	}
}
