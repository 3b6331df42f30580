/*
 * Adds query entry points to a LINQ to SQL data context. Each one passes its arguments unchanged
 * to the static Query_ method with the same suffix on the row type and returns that method's
 * IQueryable. Most filters come as two overloads. One starts from this context's table via
 * GetTable. The other takes an existing query q, so filters can be stacked by passing the output
 * of one wrapper as the q of the next. The wrappers hold no state and need no call order, and all
 * filtering logic lives in the Query_ methods.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SentinelLib.Database.SentinelLokal {
	public partial class FasteTabellerContext : DataContext {
		/// <summary>
		/// This is the only wrapper here for the S__ProjektPatientTrigget row type, and it starts
		/// from that type's table on this context. Its result is an IQueryable of a different
		/// element type, so it cannot be passed as q to any of the S__ProjektBaseTabel wrappers
		/// below; the compiler rejects the mismatch.
		/// </summary>
		public IQueryable<SentinelLokal.S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr_Trigget_B(string ydernr, string cpr, DateTime from_trigget, DateTime to_trigget) {
			return SentinelLokal.S__ProjektPatientTrigget.Query_Ydernr_Cpr_Trigget_B(this.GetTable<SentinelLokal.S__ProjektPatientTrigget>(), ydernr, cpr, from_trigget, to_trigget);
		}

		/// <summary>
		/// The q overloads never use this context. q is passed on as given, so a query from another
		/// source, or one already narrowed by other wrappers, is treated the same way. The result
		/// depends only on what Query_DB_Id does with q and db_id.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id(IQueryable<S__ProjektBaseTabel> q, string db_id) {
			return S__ProjektBaseTabel.Query_DB_Id(q, db_id);
		}

		/// <summary>
		/// The table-rooted overload differs from the one above only in its starting query.
		/// GetTable&lt;S__ProjektBaseTabel&gt;() supplies this context's table, so calling it
		/// equals calling the q overload with that table.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id(string db_id) {
			return S__ProjektBaseTabel.Query_DB_Id(this.GetTable<S__ProjektBaseTabel>(), db_id);
		}

		/// <summary>
		/// The _B variants take a from/to pair in place of the single value. Both strings go to
		/// Query_DB_Id_B in the order given, and nothing here checks that from precedes to or that
		/// either is non-null.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_B(IQueryable<S__ProjektBaseTabel> q, string from_db_id, string to_db_id) {
			return S__ProjektBaseTabel.Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		/// <summary>
		/// The table-rooted _B form passes the same pair, in the same order, on top of this
		/// context's table.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_B(string from_db_id, string to_db_id) {
			return S__ProjektBaseTabel.Query_DB_Id_B(this.GetTable<S__ProjektBaseTabel>(), from_db_id, to_db_id);
		}

		/// <summary>
		/// The _SW variants take one value, like the plain variant, but call a separate
		/// Query_..._SW method. The wrapper treats db_id exactly as the plain overload does, so any
		/// difference in the rows returned comes from that method.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_SW(IQueryable<S__ProjektBaseTabel> q, string db_id) {
			return S__ProjektBaseTabel.Query_DB_Id_SW(q, db_id);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_SW(string db_id) {
			return S__ProjektBaseTabel.Query_DB_Id_SW(this.GetTable<S__ProjektBaseTabel>(), db_id);
		}

		/// <summary>
		/// Combined-key wrappers take their parameters in the order of the name, here db_id then
		/// s_id. s_id is an int, so it has no null case, and any value, including zero or a
		/// negative number, is passed through.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id(IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id) {
			return S__ProjektBaseTabel.Query_DB_Id_S_Id(q, db_id, s_id);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id(string db_id, int s_id) {
			return S__ProjektBaseTabel.Query_DB_Id_S_Id(this.GetTable<S__ProjektBaseTabel>(), db_id, s_id);
		}

		/// <summary>
		/// Only the last key, s_id, comes as a range; db_id stays a single value. For example,
		/// db_id "A" with from_s_id 1 and to_s_id 10 reaches Query_DB_Id_S_Id_B as (q, "A", 1, 10).
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_B(IQueryable<S__ProjektBaseTabel> q, string db_id, int from_s_id, int to_s_id) {
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id) {
			return S__ProjektBaseTabel.Query_DB_Id_S_Id_B(this.GetTable<S__ProjektBaseTabel>(), db_id, from_s_id, to_s_id);
		}

		/// <summary>
		/// DateTime is a value type, so opdateret can never be null. An unset value arrives as
		/// DateTime.MinValue and is passed on like any other value.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret) {
			return S__ProjektBaseTabel.Query_Opdateret(q, opdateret);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret(DateTime opdateret) {
			return S__ProjektBaseTabel.Query_Opdateret(this.GetTable<S__ProjektBaseTabel>(), opdateret);
		}

		/// <summary>
		/// Both bounds are passed on untouched, with no change of DateTime.Kind and no rounding of
		/// the time part. Whatever comparison is applied happens inside Query_Opdateret_B.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_B(IQueryable<S__ProjektBaseTabel> q, DateTime from_opdateret, DateTime to_opdateret) {
			return S__ProjektBaseTabel.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret) {
			return S__ProjektBaseTabel.Query_Opdateret_B(this.GetTable<S__ProjektBaseTabel>(), from_opdateret, to_opdateret);
		}

		/// <summary>
		/// This starts a chain of wrappers, each adding one key to the right of the name:
		/// Opdateret, then SynkGodkendtRegel, then Ydernr, then Cpr. Each step calls its own Query_
		/// method directly rather than calling the shorter wrapper.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel(DateTime opdateret, int synkgodkendtregel) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel(this.GetTable<S__ProjektBaseTabel>(), opdateret, synkgodkendtregel);
		}

		/// <summary>
		/// Only the last key is a range here. opdateret stays a single DateTime, while
		/// synkgodkendtregel is given as from/to ints.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_B(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_B(DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_B(this.GetTable<S__ProjektBaseTabel>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		/// <summary>
		/// Adds ydernr as a third single value after opdateret and synkgodkendtregel, in that
		/// order.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr(DateTime opdateret, int synkgodkendtregel, string ydernr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr(this.GetTable<S__ProjektBaseTabel>(), opdateret, synkgodkendtregel, ydernr);
		}

		/// <summary>
		/// In the _B form of a multi-key wrapper, the leading keys stay fixed and only the last
		/// becomes a pair. Here opdateret and synkgodkendtregel are single values, and ydernr is
		/// split into from_ydernr and to_ydernr.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_B(DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(this.GetTable<S__ProjektBaseTabel>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// The _SW suffix comes after Ydernr. The wrapper passes opdateret, synkgodkendtregel and
		/// ydernr as three single values to Query_Opdateret_SynkGodkendtRegel_Ydernr_SW.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(this.GetTable<S__ProjektBaseTabel>(), opdateret, synkgodkendtregel, ydernr);
		}

		/// <summary>
		/// This takes four single keys. ydernr and cpr are both strings, so swapping them at a call
		/// site still compiles but silently changes the filter; keep to the order in the name when
		/// calling.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<S__ProjektBaseTabel>(), opdateret, synkgodkendtregel, ydernr, cpr);
		}

		/// <summary>
		/// cpr becomes the from_cpr/to_cpr pair, while opdateret, synkgodkendtregel and ydernr stay
		/// single values ahead of it.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<S__ProjektBaseTabel>(), opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		/// <summary>
		/// Same argument list as the plain four-key wrapper, sent to the _SW Query_ method instead.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<S__ProjektBaseTabel>(), opdateret, synkgodkendtregel, ydernr, cpr);
		}

		/// <summary>
		/// A second family, keyed on SynkGodkendtTidspunkt, mirrors the Opdateret family above. It
		/// has the same plain, _B and _SW forms with the parameters in the same positions.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt(DateTime synkgodkendttidspunkt) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt);
		}

		/// <summary>
		/// The two DateTime bounds are passed in the order given, with no ordering check and no
		/// conversion.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_B(IQueryable<S__ProjektBaseTabel> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_B(DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_B(this.GetTable<S__ProjektBaseTabel>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}

		/// <summary>
		/// Adds synkgodkendtregel as a single int after the single synkgodkendttidspunkt.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel(DateTime synkgodkendttidspunkt, int synkgodkendtregel) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, synkgodkendtregel);
		}

		/// <summary>
		/// synkgodkendttidspunkt stays fixed, and only the int key is a from/to range.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		/// <summary>
		/// This takes three single keys in name order: synkgodkendttidspunkt, synkgodkendtregel,
		/// ydernr.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		/// <summary>
		/// ydernr becomes a string pair here. For example, rule 3 with ydernr bounds "1000" and
		/// "1999" arrives at the Query_ method as (q, synkgodkendttidspunkt, 3, "1000", "1999").
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// The _SW form takes the same three single values as the plain three-key wrapper.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		/// <summary>
		/// The same string-swapping hazard applies as in the Opdateret_..._Ydernr_Cpr wrappers:
		/// ydernr comes before cpr, and both are strings.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		/// <summary>
		/// Only cpr is a range here. The three leading keys are single values passed on unchanged.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		/// <summary>
		/// The _SW form has the same parameter list as the four-key plain form above it.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		/// <summary>
		/// This is the longest key list in the file, with five single values and Opdateret added
		/// after Cpr. synkgodkendttidspunkt is first and opdateret last; both are DateTime, so
		/// reversing them still compiles and filters with the values exchanged.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}

		/// <summary>
		/// Only opdateret becomes a range. For example, synkgodkendttidspunkt T, rule 2, ydernr Y,
		/// cpr C and opdateret bounds F and G reach the Query_ method as (q, T, 2, Y, C, F, G).
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// Same seven arguments as above, starting from this context's table in place of a supplied
		/// q.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret) {
			return S__ProjektBaseTabel.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(this.GetTable<S__ProjektBaseTabel>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}

		/// <summary>
		/// The single-key Cpr family follows the same two-overload pattern. The string is passed
		/// without trimming, padding or any change of case.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr(IQueryable<S__ProjektBaseTabel> q, string cpr) {
			return S__ProjektBaseTabel.Query_Cpr(q, cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr(string cpr) {
			return S__ProjektBaseTabel.Query_Cpr(this.GetTable<S__ProjektBaseTabel>(), cpr);
		}

		/// <summary>
		/// Both cpr bounds are passed as given, so a caller must supply them in whatever form the
		/// Query_ method compares against.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_B(IQueryable<S__ProjektBaseTabel> q, string from_cpr, string to_cpr) {
			return S__ProjektBaseTabel.Query_Cpr_B(q, from_cpr, to_cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_B(string from_cpr, string to_cpr) {
			return S__ProjektBaseTabel.Query_Cpr_B(this.GetTable<S__ProjektBaseTabel>(), from_cpr, to_cpr);
		}

		/// <summary>
		/// The _SW form takes a single cpr, like the plain variant.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_SW(IQueryable<S__ProjektBaseTabel> q, string cpr) {
			return S__ProjektBaseTabel.Query_Cpr_SW(q, cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_SW(string cpr) {
			return S__ProjektBaseTabel.Query_Cpr_SW(this.GetTable<S__ProjektBaseTabel>(), cpr);
		}

		/// <summary>
		/// Pairs a cpr string with a trigget DateTime on the S__ProjektBaseTabel row type. It is
		/// separate from the S__ProjektPatientTrigget query at the top, which starts from a
		/// different table.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_Trigget(IQueryable<S__ProjektBaseTabel> q, string cpr, DateTime trigget) {
			return S__ProjektBaseTabel.Query_Cpr_Trigget(q, cpr, trigget);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_Trigget(string cpr, DateTime trigget) {
			return S__ProjektBaseTabel.Query_Cpr_Trigget(this.GetTable<S__ProjektBaseTabel>(), cpr, trigget);
		}

		/// <summary>
		/// cpr stays fixed, and only trigget is given as a from/to pair.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_Trigget_B(IQueryable<S__ProjektBaseTabel> q, string cpr, DateTime from_trigget, DateTime to_trigget) {
			return S__ProjektBaseTabel.Query_Cpr_Trigget_B(q, cpr, from_trigget, to_trigget);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Cpr_Trigget_B(string cpr, DateTime from_trigget, DateTime to_trigget) {
			return S__ProjektBaseTabel.Query_Cpr_Trigget_B(this.GetTable<S__ProjektBaseTabel>(), cpr, from_trigget, to_trigget);
		}

		/// <summary>
		/// The single-key Ydernr family has the same shape as the Cpr family.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr(IQueryable<S__ProjektBaseTabel> q, string ydernr) {
			return S__ProjektBaseTabel.Query_Ydernr(q, ydernr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr(string ydernr) {
			return S__ProjektBaseTabel.Query_Ydernr(this.GetTable<S__ProjektBaseTabel>(), ydernr);
		}

		/// <summary>
		/// The ydernr bounds are strings, passed on in the order given.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, string from_ydernr, string to_ydernr) {
			return S__ProjektBaseTabel.Query_Ydernr_B(q, from_ydernr, to_ydernr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_B(string from_ydernr, string to_ydernr) {
			return S__ProjektBaseTabel.Query_Ydernr_B(this.GetTable<S__ProjektBaseTabel>(), from_ydernr, to_ydernr);
		}

		/// <summary>
		/// The _SW form takes one ydernr and calls Query_Ydernr_SW.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, string ydernr) {
			return S__ProjektBaseTabel.Query_Ydernr_SW(q, ydernr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_SW(string ydernr) {
			return S__ProjektBaseTabel.Query_Ydernr_SW(this.GetTable<S__ProjektBaseTabel>(), ydernr);
		}

		/// <summary>
		/// Two string keys, ydernr then cpr. Because both are strings, the compiler cannot catch a
		/// swap at the call site.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr(IQueryable<S__ProjektBaseTabel> q, string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_Ydernr_Cpr(q, ydernr, cpr);
		}

		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr(string ydernr, string cpr) {
			return S__ProjektBaseTabel.Query_Ydernr_Cpr(this.GetTable<S__ProjektBaseTabel>(), ydernr, cpr);
		}

		/// <summary>
		/// To start from the whole table, pass this context's GetTable&lt;S__ProjektBaseTabel&gt;()
		/// as q. That matches what the table-rooted overloads do inside themselves.
		/// </summary>
		public IQueryable<S__ProjektBaseTabel> QS__ProjektBaseTabel_Ydernr_Cpr_B(IQueryable<S__ProjektBaseTabel> q, string ydernr, string from_cpr, string to_cpr) {
			return S__ProjektBaseTabel.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
		}
	}
}
