/*
 * Exposes filtered LINQ queries over the Status and Haendelse tables as instance methods of a LINQ
 * to SQL DataContext. Each method is a one-line forwarder to a static Query_ method on the entity
 * type, and that method's name carries the same suffix. Every filter comes as two overloads. One
 * narrows an IQueryable the caller supplies; the other starts from this context's own table
 * through GetTable<T>(). Input and output types match, so the result of one method can be passed
 * as the q argument of another to stack filters. The methods hold no state and need no particular
 * call order.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace SentinelLib.Database.SentinelLokal
{
    public partial class FasteTabellerContext : DataContext
    {
        /// <summary>
        /// Applies the Statustype and Undertype1 filter to the caller's query q rather than to the
        /// whole table. It can therefore narrow a query that was already filtered, for example the
        /// result of QStatus_Ydernr. The arguments reach Status.Query_Statustype_Undertype1
        /// unchanged and in the same order, and nothing is added or checked here.
        /// </summary>
        public IQueryable<Status> QStatus_Statustype_Undertype1(IQueryable<Status> q, string statustype, string undertype1) => Status.Query_Statustype_Undertype1(q, statustype, undertype1);

        /// <summary>
        /// Runs the same filter as the q overload above, but its source is GetTable&lt;Status&gt;()
        /// on this context, which is the Status table as this context maps it. For example, calling
        /// this with ("A", "B") builds exactly what the q overload builds from
        /// (GetTable&lt;Status&gt;(), "A", "B").
        /// </summary>
        public IQueryable<Status> QStatus_Statustype_Undertype1(string statustype, string undertype1) => Status.Query_Statustype_Undertype1(this.GetTable<Status>(), statustype, undertype1);

        /// <summary>
        /// This _B variant replaces the single undertype1 value with a from_undertype1 and
        /// to_undertype1 pair, while statustype stays a single value. Both bounds are forwarded as
        /// given. Handling of null or reversed bounds, and whether the ends count as matches, is
        /// left to Status.Query_Statustype_Undertype1_B.
        /// </summary>
        public IQueryable<Status> QStatus_Statustype_Undertype1_B(IQueryable<Status> q, string statustype, string from_undertype1, string to_undertype1) => Status.Query_Statustype_Undertype1_B(q, statustype, from_undertype1, to_undertype1);

        public IQueryable<Status> QStatus_Statustype_Undertype1_B(string statustype, string from_undertype1, string to_undertype1) => Status.Query_Statustype_Undertype1_B(this.GetTable<Status>(), statustype, from_undertype1, to_undertype1);

        /// <summary>
        /// This _SW variant has the same parameter list as QStatus_Statustype_Undertype1 but
        /// forwards to a differently named static method. The two can therefore match different
        /// rows for identical arguments. The method name, not the signature, chooses the filter, so
        /// the compiler will not catch a call to the wrong one.
        /// </summary>
        public IQueryable<Status> QStatus_Statustype_Undertype1_SW(IQueryable<Status> q, string statustype, string undertype1) => Status.Query_Statustype_Undertype1_SW(q, statustype, undertype1);

        public IQueryable<Status> QStatus_Statustype_Undertype1_SW(string statustype, string undertype1) => Status.Query_Statustype_Undertype1_SW(this.GetTable<Status>(), statustype, undertype1);

        /// <summary>
        /// Extends the Statustype/Undertype1 filter with Undertype2. The plain, _B and _SW pattern
        /// repeats at this level, and each time only the last column in the method name changes
        /// form.
        /// </summary>
        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2(IQueryable<Status> q, string statustype, string undertype1, string undertype2) => Status.Query_Statustype_Undertype1_Undertype2(q, statustype, undertype1, undertype2);

        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2(string statustype, string undertype1, string undertype2) => Status.Query_Statustype_Undertype1_Undertype2(this.GetTable<Status>(), statustype, undertype1, undertype2);

        /// <summary>
        /// Only undertype2 becomes a from_undertype2/to_undertype2 pair here; statustype and
        /// undertype1 are still matched as single values. For example, ("S", "U", "a", "c") passes
        /// "S" and "U" unchanged and "a" and "c" as the two bounds.
        /// </summary>
        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2_B(IQueryable<Status> q, string statustype, string undertype1, string from_undertype2, string to_undertype2) => Status.Query_Statustype_Undertype1_Undertype2_B(q, statustype, undertype1, from_undertype2, to_undertype2);

        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2_B(string statustype, string undertype1, string from_undertype2, string to_undertype2) => Status.Query_Statustype_Undertype1_Undertype2_B(this.GetTable<Status>(), statustype, undertype1, from_undertype2, to_undertype2);

        /// <summary>
        /// Like the other _SW methods, this one keeps one value per column. The variant changes
        /// only how undertype2 is matched, and that is decided in
        /// Status.Query_Statustype_Undertype1_Undertype2_SW.
        /// </summary>
        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2_SW(IQueryable<Status> q, string statustype, string undertype1, string undertype2) => Status.Query_Statustype_Undertype1_Undertype2_SW(q, statustype, undertype1, undertype2);

        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2_SW(string statustype, string undertype1, string undertype2) => Status.Query_Statustype_Undertype1_Undertype2_SW(this.GetTable<Status>(), statustype, undertype1, undertype2);

        /// <summary>
        /// Filters Status by ydernr alone. This pair and the groups after it follow the same
        /// q-versus-table overload scheme as the Statustype group above.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr(IQueryable<Status> q, string ydernr) => Status.Query_Ydernr(q, ydernr);

        public IQueryable<Status> QStatus_Ydernr(string ydernr) => Status.Query_Ydernr(this.GetTable<Status>(), ydernr);

        /// <summary>
        /// from_ydernr and to_ydernr pass through unchanged. Any handling of null or reversed
        /// bounds happens in Status.Query_Ydernr_B, not in this wrapper.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr_B(IQueryable<Status> q, string from_ydernr, string to_ydernr) => Status.Query_Ydernr_B(q, from_ydernr, to_ydernr);

        public IQueryable<Status> QStatus_Ydernr_B(string from_ydernr, string to_ydernr) => Status.Query_Ydernr_B(this.GetTable<Status>(), from_ydernr, to_ydernr);

        /// <summary>
        /// Uses the same single ydernr parameter as QStatus_Ydernr but calls
        /// Status.Query_Ydernr_SW, so identical input can give a different result set.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr_SW(IQueryable<Status> q, string ydernr) => Status.Query_Ydernr_SW(q, ydernr);

        public IQueryable<Status> QStatus_Ydernr_SW(string ydernr) => Status.Query_Ydernr_SW(this.GetTable<Status>(), ydernr);

        /// <summary>
        /// Combines ydernr with statustype. Both are strings and the argument order follows the
        /// method name, ydernr first. Swapping the two values still compiles but applies each value
        /// to the other column. Named arguments avoid this.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr_Statustype(IQueryable<Status> q, string ydernr, string statustype) => Status.Query_Ydernr_Statustype(q, ydernr, statustype);

        public IQueryable<Status> QStatus_Ydernr_Statustype(string ydernr, string statustype) => Status.Query_Ydernr_Statustype(this.GetTable<Status>(), ydernr, statustype);

        /// <summary>
        /// Only statustype is given as a pair; ydernr stays a single value that is forwarded
        /// unchanged alongside from_statustype and to_statustype.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr_Statustype_B(IQueryable<Status> q, string ydernr, string from_statustype, string to_statustype) => Status.Query_Ydernr_Statustype_B(q, ydernr, from_statustype, to_statustype);

        public IQueryable<Status> QStatus_Ydernr_Statustype_B(string ydernr, string from_statustype, string to_statustype) => Status.Query_Ydernr_Statustype_B(this.GetTable<Status>(), ydernr, from_statustype, to_statustype);

        /// <summary>
        /// Same parameter list as QStatus_Ydernr_Statustype; only the static method called differs.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr_Statustype_SW(IQueryable<Status> q, string ydernr, string statustype) => Status.Query_Ydernr_Statustype_SW(q, ydernr, statustype);

        public IQueryable<Status> QStatus_Ydernr_Statustype_SW(string ydernr, string statustype) => Status.Query_Ydernr_Statustype_SW(this.GetTable<Status>(), ydernr, statustype);

        /// <summary>
        /// Adds undertype1 after statustype. All three parameters are strings in name order, so the
        /// positional caution from the Ydernr_Statustype pair applies to three values here.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1(IQueryable<Status> q, string ydernr, string statustype, string undertype1) => Status.Query_Ydernr_Statustype_Undertype1(q, ydernr, statustype, undertype1);

        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1(string ydernr, string statustype, string undertype1) => Status.Query_Ydernr_Statustype_Undertype1(this.GetTable<Status>(), ydernr, statustype, undertype1);

        /// <summary>
        /// Only undertype1 is given as a pair; ydernr and statustype are forwarded as single
        /// values.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_B(IQueryable<Status> q, string ydernr, string statustype, string from_undertype1, string to_undertype1) => Status.Query_Ydernr_Statustype_Undertype1_B(q, ydernr, statustype, from_undertype1, to_undertype1);

        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_B(string ydernr, string statustype, string from_undertype1, string to_undertype1) => Status.Query_Ydernr_Statustype_Undertype1_B(this.GetTable<Status>(), ydernr, statustype, from_undertype1, to_undertype1);

        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_SW(IQueryable<Status> q, string ydernr, string statustype, string undertype1) => Status.Query_Ydernr_Statustype_Undertype1_SW(q, ydernr, statustype, undertype1);

        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_SW(string ydernr, string statustype, string undertype1) => Status.Query_Ydernr_Statustype_Undertype1_SW(this.GetTable<Status>(), ydernr, statustype, undertype1);

        /// <summary>
        /// The longest Status filter, taking four single string values in the order ydernr,
        /// statustype, undertype1, undertype2. Its _B and _SW variants below change only how
        /// undertype2 is matched.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_Undertype2(IQueryable<Status> q, string ydernr, string statustype, string undertype1, string undertype2) => Status.Query_Ydernr_Statustype_Undertype1_Undertype2(q, ydernr, statustype, undertype1, undertype2);

        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_Undertype2(string ydernr, string statustype, string undertype1, string undertype2) => Status.Query_Ydernr_Statustype_Undertype1_Undertype2(this.GetTable<Status>(), ydernr, statustype, undertype1, undertype2);

        /// <summary>
        /// Six string parameters. The last two are the from/to pair for undertype2, and the first
        /// four are forwarded as single values.
        /// </summary>
        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_Undertype2_B(IQueryable<Status> q, string ydernr, string statustype, string undertype1, string from_undertype2, string to_undertype2) => Status.Query_Ydernr_Statustype_Undertype1_Undertype2_B(q, ydernr, statustype, undertype1, from_undertype2, to_undertype2);

        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_Undertype2_B(string ydernr, string statustype, string undertype1, string from_undertype2, string to_undertype2) => Status.Query_Ydernr_Statustype_Undertype1_Undertype2_B(this.GetTable<Status>(), ydernr, statustype, undertype1, from_undertype2, to_undertype2);

        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_Undertype2_SW(IQueryable<Status> q, string ydernr, string statustype, string undertype1, string undertype2) => Status.Query_Ydernr_Statustype_Undertype1_Undertype2_SW(q, ydernr, statustype, undertype1, undertype2);

        public IQueryable<Status> QStatus_Ydernr_Statustype_Undertype1_Undertype2_SW(string ydernr, string statustype, string undertype1, string undertype2) => Status.Query_Ydernr_Statustype_Undertype1_Undertype2_SW(this.GetTable<Status>(), ydernr, statustype, undertype1, undertype2);

        /// <summary>
        /// Haendelse filters start here. They forward to static Haendelse.Query_ methods exactly as
        /// the Status ones forward to Status, and the table overloads use
        /// GetTable&lt;Haendelse&gt;(). db_id is a string, so this group has plain, _B and _SW
        /// forms.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_DB_Id(IQueryable<Haendelse> q, string db_id) => Haendelse.Query_DB_Id(q, db_id);

        public IQueryable<Haendelse> QHaendelse_DB_Id(string db_id) => Haendelse.Query_DB_Id(this.GetTable<Haendelse>(), db_id);

        public IQueryable<Haendelse> QHaendelse_DB_Id_B(IQueryable<Haendelse> q, string from_db_id, string to_db_id) => Haendelse.Query_DB_Id_B(q, from_db_id, to_db_id);

        public IQueryable<Haendelse> QHaendelse_DB_Id_B(string from_db_id, string to_db_id) => Haendelse.Query_DB_Id_B(this.GetTable<Haendelse>(), from_db_id, to_db_id);

        public IQueryable<Haendelse> QHaendelse_DB_Id_SW(IQueryable<Haendelse> q, string db_id) => Haendelse.Query_DB_Id_SW(q, db_id);

        public IQueryable<Haendelse> QHaendelse_DB_Id_SW(string db_id) => Haendelse.Query_DB_Id_SW(this.GetTable<Haendelse>(), db_id);

        /// <summary>
        /// Adds the int s_id to db_id. The _B variant below takes from_s_id and to_s_id as ints. In
        /// this file _SW overloads appear only where the last filtered column is a string
        /// parameter, so none exists for s_id.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id(IQueryable<Haendelse> q, string db_id, int s_id) => Haendelse.Query_DB_Id_S_Id(q, db_id, s_id);

        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id(string db_id, int s_id) => Haendelse.Query_DB_Id_S_Id(this.GetTable<Haendelse>(), db_id, s_id);

        /// <summary>
        /// db_id stays a single string, and only s_id is given as two int bounds. For example,
        /// ("X", 1, 5) forwards "X", 1 and 5 unchanged.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_B(IQueryable<Haendelse> q, string db_id, int from_s_id, int to_s_id) => Haendelse.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);

        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id) => Haendelse.Query_DB_Id_S_Id_B(this.GetTable<Haendelse>(), db_id, from_s_id, to_s_id);

        /// <summary>
        /// opdateret is a DateTime, a value type, so it cannot be null. A default(DateTime)
        /// argument is forwarded like any other value.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret(IQueryable<Haendelse> q, DateTime opdateret) => Haendelse.Query_Opdateret(q, opdateret);

        public IQueryable<Haendelse> QHaendelse_Opdateret(DateTime opdateret) => Haendelse.Query_Opdateret(this.GetTable<Haendelse>(), opdateret);

        /// <summary>
        /// Both DateTime bounds are passed with their time of day and Kind unchanged. Whether a
        /// date-only bound takes in later times on that day is decided by
        /// Haendelse.Query_Opdateret_B.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_B(IQueryable<Haendelse> q, DateTime from_opdateret, DateTime to_opdateret) => Haendelse.Query_Opdateret_B(q, from_opdateret, to_opdateret);

        public IQueryable<Haendelse> QHaendelse_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret) => Haendelse.Query_Opdateret_B(this.GetTable<Haendelse>(), from_opdateret, to_opdateret);

        /// <summary>
        /// Pairs opdateret with the int synkgodkendtregel. No _SW form follows because the last
        /// column is an int.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel) => Haendelse.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel(DateTime opdateret, int synkgodkendtregel) => Haendelse.Query_Opdateret_SynkGodkendtRegel(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel);

        /// <summary>
        /// opdateret stays a single DateTime, and only synkgodkendtregel is given as an int from/to
        /// pair.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_B(IQueryable<Haendelse> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel) => Haendelse.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_B(DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel) => Haendelse.Query_Opdateret_SynkGodkendtRegel_B(this.GetTable<Haendelse>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);

        /// <summary>
        /// From here the Opdateret chain grows one column at a time: ydernr, cpr, then
        /// haendelseskode. Each level has plain, _B and _SW versions in which only the newest
        /// column varies.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr(DateTime opdateret, int synkgodkendtregel, string ydernr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel, ydernr);

        /// <summary>
        /// Only ydernr is a pair. opdateret and synkgodkendtregel are still single values forwarded
        /// in front of it.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_B(DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel, ydernr);

        /// <summary>
        /// Adds cpr as a single string after ydernr. With two adjacent string parameters, their
        /// order must follow the method name because swapping them still compiles.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel, ydernr, cpr);

        /// <summary>
        /// Only cpr is given as from_cpr/to_cpr; the three values before it are forwarded as single
        /// values.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel, ydernr, cpr);

        /// <summary>
        /// The deepest Opdateret filter, with five single values: a DateTime first, an int second,
        /// then ydernr, cpr and haendelseskode as strings in name order.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string haendelseskode) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode(q, opdateret, synkgodkendtregel, ydernr, cpr, haendelseskode);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string haendelseskode) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel, ydernr, cpr, haendelseskode);

        /// <summary>
        /// Only haendelseskode becomes a from/to pair, and all four earlier values stay single.
        /// This is the widest signature in the file, with six arguments after q.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode_B(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string from_haendelseskode, string to_haendelseskode) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode_B(q, opdateret, synkgodkendtregel, ydernr, cpr, from_haendelseskode, to_haendelseskode);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode_B(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string from_haendelseskode, string to_haendelseskode) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode_B(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel, ydernr, cpr, from_haendelseskode, to_haendelseskode);

        /// <summary>
        /// Same parameters as QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode;
        /// only the static method called differs.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode_SW(IQueryable<Haendelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string haendelseskode) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode_SW(q, opdateret, synkgodkendtregel, ydernr, cpr, haendelseskode);

        public IQueryable<Haendelse> QHaendelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode_SW(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string haendelseskode) => Haendelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_HaendelsesKode_SW(this.GetTable<Haendelse>(), opdateret, synkgodkendtregel, ydernr, cpr, haendelseskode);

        /// <summary>
        /// Repeats the Opdateret structure with synkgodkendttidspunkt as the leading DateTime. This
        /// chain ends at the Cpr level and has no HaendelsesKode methods.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt(IQueryable<Haendelse> q, DateTime synkgodkendttidspunkt) => Haendelse.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);

        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt(DateTime synkgodkendttidspunkt) => Haendelse.Query_SynkGodkendtTidspunkt(this.GetTable<Haendelse>(), synkgodkendttidspunkt);

        /// <summary>
        /// Both synkgodkendttidspunkt bounds are forwarded unchanged, including time of day, as
        /// with the Opdateret pair above.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_B(IQueryable<Haendelse> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt) => Haendelse.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);

        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_B(DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt) => Haendelse.Query_SynkGodkendtTidspunkt_B(this.GetTable<Haendelse>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);

        /// <summary>
        /// Pairs synkgodkendttidspunkt with the int synkgodkendtregel; opdateret plays no part in
        /// this chain.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Haendelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);

        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel(DateTime synkgodkendttidspunkt, int synkgodkendtregel) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel);

        /// <summary>
        /// synkgodkendttidspunkt stays a single DateTime, and only synkgodkendtregel is given as an
        /// int from/to pair.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Haendelse> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);

        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(this.GetTable<Haendelse>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);

        /// <summary>
        /// Adds ydernr as a single string after the DateTime and int values.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Haendelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);

        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);

        /// <summary>
        /// Only ydernr is a pair here; the DateTime and int are forwarded as single values.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Haendelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);

        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);

        /// <summary>
        /// Same parameter list as QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr; only
        /// the target static method differs.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Haendelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);

        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);

        /// <summary>
        /// Adds cpr after ydernr. As in the Opdateret chain, the two adjacent strings must be
        /// passed in name order.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Haendelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);

        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);

        /// <summary>
        /// The last filter in the file. Only cpr is given as from_cpr/to_cpr, after single
        /// synkgodkendttidspunkt, synkgodkendtregel and ydernr values.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Haendelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);

        /// <summary>
        /// Table-based form of the filter above. It is equal to passing GetTable&lt;Haendelse&gt;()
        /// as q with the same four remaining arguments.
        /// </summary>
        public IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) => Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
    }
}
