/*
 * Builds filtered queries over four entity tables (Diagnose, Ydelse, VersionTilbagemeldinger and
 * DiaBaseIndberetning) as members of a LINQ to SQL data context. Each method is a one-line
 * forwarder to a static Query_ method on the entity type with the matching suffix, and it passes
 * its arguments in the same order. Most filters come as an overload pair. One overload narrows a
 * query the caller passes in as q, and the other starts from this context's GetTable<T>(). Filters
 * can be stacked by feeding one method's result into another method's q overload. No state is held
 * here beyond the context itself.
 */
namespace SentinelLib.Database.SentinelCentral {
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Linq;
    using System;
    
    
    public partial class CentralTabellerContext : System.Data.Linq.DataContext {
        /// <summary>
        /// Diagnose filter over a from/to pair of DateTime values. It starts from the whole
        /// Diagnose table of this context. Both bounds go to Diagnose.Query_Opdateret_B unchanged,
        /// so how the pair is compared and any DateTimeKind handling are decided there.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret) {
            return Diagnose.Query_Opdateret_B(GetTable<Diagnose>(), from_opdateret, to_opdateret);
        }
        /// <summary>
        /// This overload passes q through to Diagnose.Query_Cpr without checking it, so the filter
        /// applies to whatever source and earlier filters q already carries. For example,
        /// QDiagnose_Cpr(QDiagnose_Opdateret_B(a, b), 123) hands the date-filtered query in as q.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr(IQueryable<Diagnose> q, int cpr) {
            return Diagnose.Query_Cpr(q, cpr);
        }
        /// <summary>
        /// This is the same cpr filter as the overload above, but it starts from the whole Diagnose
        /// table. It is the usual first step of a chain whose result can then go into any other q
        /// overload.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr(int cpr) {
            return Diagnose.Query_Cpr(GetTable<Diagnose>(), cpr);
        }
        /// <summary>
        /// Range variant on cpr. Both ints are forwarded in from/to order, so swapping them changes
        /// the arguments Query_Cpr_B receives.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_B(IQueryable<Diagnose> q, int from_cpr, int to_cpr) {
            return Diagnose.Query_Cpr_B(q, from_cpr, to_cpr);
        }
        public IQueryable<Diagnose> QDiagnose_Cpr_B(int from_cpr, int to_cpr) {
            return Diagnose.Query_Cpr_B(GetTable<Diagnose>(), from_cpr, to_cpr);
        }
        /// <summary>
        /// Combines an int cpr with a string icpckode in one call. The string is forwarded as
        /// given, with no trimming or case change here.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode(IQueryable<Diagnose> q, int cpr, string icpckode) {
            return Diagnose.Query_Cpr_IcpcKode(q, cpr, icpckode);
        }
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode(int cpr, string icpckode) {
            return Diagnose.Query_Cpr_IcpcKode(GetTable<Diagnose>(), cpr, icpckode);
        }
        /// <summary>
        /// Keeps cpr as a single value and takes the icpckode as a from/to string pair. Ordering
        /// between the two strings is whatever Query_Cpr_IcpcKode_B applies to them.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode_B(IQueryable<Diagnose> q, int cpr, string from_icpckode, string to_icpckode) {
            return Diagnose.Query_Cpr_IcpcKode_B(q, cpr, from_icpckode, to_icpckode);
        }
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode_B(int cpr, string from_icpckode, string to_icpckode) {
            return Diagnose.Query_Cpr_IcpcKode_B(GetTable<Diagnose>(), cpr, from_icpckode, to_icpckode);
        }
        /// <summary>
        /// The _SW variant takes the same single cpr and icpckode arguments as the plain variant
        /// above. Only the target static method differs, so the two can return different rows for
        /// identical input.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode_SW(IQueryable<Diagnose> q, int cpr, string icpckode) {
            return Diagnose.Query_Cpr_IcpcKode_SW(q, cpr, icpckode);
        }
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode_SW(int cpr, string icpckode) {
            return Diagnose.Query_Cpr_IcpcKode_SW(GetTable<Diagnose>(), cpr, icpckode);
        }
        /// <summary>
        /// Ydernr filters take ydernr as a string, unlike cpr, which is an int throughout this
        /// class. Callers must pass the string form.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Ydernr(IQueryable<Diagnose> q, string ydernr) {
            return Diagnose.Query_Ydernr(q, ydernr);
        }
        public IQueryable<Diagnose> QDiagnose_Ydernr(string ydernr) {
            return Diagnose.Query_Ydernr(GetTable<Diagnose>(), ydernr);
        }
        /// <summary>
        /// Range over ydernr as a from/to string pair, forwarded to Query_Ydernr_B in that order.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Ydernr_B(IQueryable<Diagnose> q, string from_ydernr, string to_ydernr) {
            return Diagnose.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }
        public IQueryable<Diagnose> QDiagnose_Ydernr_B(string from_ydernr, string to_ydernr) {
            return Diagnose.Query_Ydernr_B(GetTable<Diagnose>(), from_ydernr, to_ydernr);
        }
        /// <summary>
        /// The single-string ydernr filter here is routed to Query_Ydernr_SW rather than
        /// Query_Ydernr. Choose between this and the plain variant by the static method's
        /// behaviour, because the signatures are identical.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Ydernr_SW(IQueryable<Diagnose> q, string ydernr) {
            return Diagnose.Query_Ydernr_SW(q, ydernr);
        }
        public IQueryable<Diagnose> QDiagnose_Ydernr_SW(string ydernr) {
            return Diagnose.Query_Ydernr_SW(GetTable<Diagnose>(), ydernr);
        }
        /// <summary>
        /// Composite key of ydernr then cpr. Argument order here is string then int, which matches
        /// the method name, and it is forwarded the same way.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Ydernr_Cpr(IQueryable<Diagnose> q, string ydernr, int cpr) {
            return Diagnose.Query_Ydernr_Cpr(q, ydernr, cpr);
        }
        public IQueryable<Diagnose> QDiagnose_Ydernr_Cpr(string ydernr, int cpr) {
            return Diagnose.Query_Ydernr_Cpr(GetTable<Diagnose>(), ydernr, cpr);
        }
        /// <summary>
        /// Fixes ydernr to one value and takes cpr as a from/to int pair.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_B(IQueryable<Diagnose> q, string ydernr, int from_cpr, int to_cpr) {
            return Diagnose.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }
        public IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_B(string ydernr, int from_cpr, int to_cpr) {
            return Diagnose.Query_Ydernr_Cpr_B(GetTable<Diagnose>(), ydernr, from_cpr, to_cpr);
        }
        /// <summary>
        /// Three-part filter on ydernr, cpr and a single DateTime modtaget. The DateTime goes
        /// through as given, so any precision or time-of-day part reaches Query_Ydernr_Cpr_Modtaget
        /// untouched.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_Modtaget(IQueryable<Diagnose> q, string ydernr, int cpr, DateTime modtaget) {
            return Diagnose.Query_Ydernr_Cpr_Modtaget(q, ydernr, cpr, modtaget);
        }
        public IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_Modtaget(string ydernr, int cpr, DateTime modtaget) {
            return Diagnose.Query_Ydernr_Cpr_Modtaget(GetTable<Diagnose>(), ydernr, cpr, modtaget);
        }
        /// <summary>
        /// Fixes ydernr and cpr, with modtaget as a from/to DateTime pair. This is the widest
        /// Diagnose filter in this class by argument count.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_Modtaget_B(IQueryable<Diagnose> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget) {
            return Diagnose.Query_Ydernr_Cpr_Modtaget_B(q, ydernr, cpr, from_modtaget, to_modtaget);
        }
        public IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_Modtaget_B(string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget) {
            return Diagnose.Query_Ydernr_Cpr_Modtaget_B(GetTable<Diagnose>(), ydernr, cpr, from_modtaget, to_modtaget);
        }
        /// <summary>
        /// Pairs ydernr with an int s_id. Like every other Diagnose method here, it adds nothing
        /// beyond picking the source and forwarding.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Ydernr_S_Id(IQueryable<Diagnose> q, string ydernr, int s_id) {
            return Diagnose.Query_Ydernr_S_Id(q, ydernr, s_id);
        }
        public IQueryable<Diagnose> QDiagnose_Ydernr_S_Id(string ydernr, int s_id) {
            return Diagnose.Query_Ydernr_S_Id(GetTable<Diagnose>(), ydernr, s_id);
        }
        /// <summary>
        /// Fixes ydernr and takes s_id as a from/to int pair. This is the last Diagnose filter
        /// before the Ydelse group.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Ydernr_S_Id_B(IQueryable<Diagnose> q, string ydernr, int from_s_id, int to_s_id) {
            return Diagnose.Query_Ydernr_S_Id_B(q, ydernr, from_s_id, to_s_id);
        }
        public IQueryable<Diagnose> QDiagnose_Ydernr_S_Id_B(string ydernr, int from_s_id, int to_s_id) {
            return Diagnose.Query_Ydernr_S_Id_B(GetTable<Diagnose>(), ydernr, from_s_id, to_s_id);
        }
        /// <summary>
        /// The Ydelse group starts with db_id, a string key. The q overload forwards the caller's
        /// query to Ydelse.Query_DB_Id, so the result inherits any filters already on q.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id(IQueryable<Ydelse> q, string db_id) {
            return Ydelse.Query_DB_Id(q, db_id);
        }
        /// <summary>
        /// Starts the db_id filter from the Ydelse table of this context.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id(string db_id) {
            return Ydelse.Query_DB_Id(GetTable<Ydelse>(), db_id);
        }
        /// <summary>
        /// Range over db_id as a from/to string pair.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_B(IQueryable<Ydelse> q, string from_db_id, string to_db_id) {
            return Ydelse.Query_DB_Id_B(q, from_db_id, to_db_id);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_B(string from_db_id, string to_db_id) {
            return Ydelse.Query_DB_Id_B(GetTable<Ydelse>(), from_db_id, to_db_id);
        }
        /// <summary>
        /// The _SW variant of the db_id filter has the same single-string signature as Query_DB_Id
        /// and differs only in the static method it calls.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_SW(IQueryable<Ydelse> q, string db_id) {
            return Ydelse.Query_DB_Id_SW(q, db_id);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_SW(string db_id) {
            return Ydelse.Query_DB_Id_SW(GetTable<Ydelse>(), db_id);
        }
        /// <summary>
        /// Adds an int s_id to db_id. Together they form the prefix that the next several Ydelse
        /// methods extend with ydernr and initialer.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id(IQueryable<Ydelse> q, string db_id, int s_id) {
            return Ydelse.Query_DB_Id_S_Id(q, db_id, s_id);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id(string db_id, int s_id) {
            return Ydelse.Query_DB_Id_S_Id(GetTable<Ydelse>(), db_id, s_id);
        }
        /// <summary>
        /// Fixes db_id and takes s_id as a from/to int pair.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_B(IQueryable<Ydelse> q, string db_id, int from_s_id, int to_s_id) {
            return Ydelse.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id) {
            return Ydelse.Query_DB_Id_S_Id_B(GetTable<Ydelse>(), db_id, from_s_id, to_s_id);
        }
        /// <summary>
        /// Extends the db_id and s_id pair with a single ydernr string, forwarded in that order to
        /// Query_DB_Id_S_Id_Ydernr.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr(IQueryable<Ydelse> q, string db_id, int s_id, string ydernr) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr(q, db_id, s_id, ydernr);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr(string db_id, int s_id, string ydernr) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr(GetTable<Ydelse>(), db_id, s_id, ydernr);
        }
        /// <summary>
        /// Fixes db_id and s_id and takes ydernr as a from/to string pair.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_B(IQueryable<Ydelse> q, string db_id, int s_id, string from_ydernr, string to_ydernr) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_B(q, db_id, s_id, from_ydernr, to_ydernr);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_B(string db_id, int s_id, string from_ydernr, string to_ydernr) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_B(GetTable<Ydelse>(), db_id, s_id, from_ydernr, to_ydernr);
        }
        /// <summary>
        /// The _SW form of the three-key filter passes the same db_id, s_id and ydernr values as
        /// the plain form.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_SW(IQueryable<Ydelse> q, string db_id, int s_id, string ydernr) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_SW(q, db_id, s_id, ydernr);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_SW(string db_id, int s_id, string ydernr) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_SW(GetTable<Ydelse>(), db_id, s_id, ydernr);
        }
        /// <summary>
        /// The four-key filter adds initialer after ydernr. Every argument is forwarded
        /// positionally, so the parameter order must stay aligned with
        /// Query_DB_Id_S_Id_Ydernr_Initialer.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_Initialer(IQueryable<Ydelse> q, string db_id, int s_id, string ydernr, string initialer) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_Initialer(q, db_id, s_id, ydernr, initialer);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_Initialer(string db_id, int s_id, string ydernr, string initialer) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_Initialer(GetTable<Ydelse>(), db_id, s_id, ydernr, initialer);
        }
        /// <summary>
        /// Fixes db_id, s_id and ydernr, with initialer as a from/to string pair. With six
        /// parameters, this is the longest signature in the file.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_Initialer_B(IQueryable<Ydelse> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_Initialer_B(q, db_id, s_id, ydernr, from_initialer, to_initialer);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_Initialer_B(string db_id, int s_id, string ydernr, string from_initialer, string to_initialer) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_Initialer_B(GetTable<Ydelse>(), db_id, s_id, ydernr, from_initialer, to_initialer);
        }
        /// <summary>
        /// The _SW form of the four-key filter takes initialer as a single string, like the plain
        /// form.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_Initialer_SW(IQueryable<Ydelse> q, string db_id, int s_id, string ydernr, string initialer) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_Initialer_SW(q, db_id, s_id, ydernr, initialer);
        }
        public IQueryable<Ydelse> QYdelse_DB_Id_S_Id_Ydernr_Initialer_SW(string db_id, int s_id, string ydernr, string initialer) {
            return Ydelse.Query_DB_Id_S_Id_Ydernr_Initialer_SW(GetTable<Ydelse>(), db_id, s_id, ydernr, initialer);
        }
        /// <summary>
        /// Filter on a single DateTime opdateret over Ydelse. Unlike Diagnose in this class, Ydelse
        /// has both this single-value form and the _B pair.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Opdateret(IQueryable<Ydelse> q, DateTime opdateret) {
            return Ydelse.Query_Opdateret(q, opdateret);
        }
        public IQueryable<Ydelse> QYdelse_Opdateret(DateTime opdateret) {
            return Ydelse.Query_Opdateret(GetTable<Ydelse>(), opdateret);
        }
        /// <summary>
        /// Range over opdateret as a from/to DateTime pair, forwarded unchanged.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Opdateret_B(IQueryable<Ydelse> q, DateTime from_opdateret, DateTime to_opdateret) {
            return Ydelse.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }
        public IQueryable<Ydelse> QYdelse_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret) {
            return Ydelse.Query_Opdateret_B(GetTable<Ydelse>(), from_opdateret, to_opdateret);
        }
        /// <summary>
        /// The cpr filters for Ydelse mirror those for Diagnose, with the same int type and
        /// overload pattern, but they target Ydelse.Query_Cpr.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Cpr(IQueryable<Ydelse> q, int cpr) {
            return Ydelse.Query_Cpr(q, cpr);
        }
        public IQueryable<Ydelse> QYdelse_Cpr(int cpr) {
            return Ydelse.Query_Cpr(GetTable<Ydelse>(), cpr);
        }
        /// <summary>
        /// Range over cpr as a from/to int pair.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Cpr_B(IQueryable<Ydelse> q, int from_cpr, int to_cpr) {
            return Ydelse.Query_Cpr_B(q, from_cpr, to_cpr);
        }
        public IQueryable<Ydelse> QYdelse_Cpr_B(int from_cpr, int to_cpr) {
            return Ydelse.Query_Cpr_B(GetTable<Ydelse>(), from_cpr, to_cpr);
        }
        /// <summary>
        /// Combines cpr with a ydelseskode string. This is the Ydelse counterpart of the cpr and
        /// icpckode pairing used for Diagnose.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode(IQueryable<Ydelse> q, int cpr, string ydelseskode) {
            return Ydelse.Query_Cpr_YdelsesKode(q, cpr, ydelseskode);
        }
        public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode(int cpr, string ydelseskode) {
            return Ydelse.Query_Cpr_YdelsesKode(GetTable<Ydelse>(), cpr, ydelseskode);
        }
        /// <summary>
        /// Fixes cpr and takes ydelseskode as a from/to string pair.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode_B(IQueryable<Ydelse> q, int cpr, string from_ydelseskode, string to_ydelseskode) {
            return Ydelse.Query_Cpr_YdelsesKode_B(q, cpr, from_ydelseskode, to_ydelseskode);
        }
        public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode_B(int cpr, string from_ydelseskode, string to_ydelseskode) {
            return Ydelse.Query_Cpr_YdelsesKode_B(GetTable<Ydelse>(), cpr, from_ydelseskode, to_ydelseskode);
        }
        /// <summary>
        /// The _SW form of the cpr and ydelseskode filter has a signature identical to the plain
        /// form.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode_SW(IQueryable<Ydelse> q, int cpr, string ydelseskode) {
            return Ydelse.Query_Cpr_YdelsesKode_SW(q, cpr, ydelseskode);
        }
        public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode_SW(int cpr, string ydelseskode) {
            return Ydelse.Query_Cpr_YdelsesKode_SW(GetTable<Ydelse>(), cpr, ydelseskode);
        }
        /// <summary>
        /// The ydernr filters for Ydelse follow the same string-typed pattern as for Diagnose.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Ydernr(IQueryable<Ydelse> q, string ydernr) {
            return Ydelse.Query_Ydernr(q, ydernr);
        }
        public IQueryable<Ydelse> QYdelse_Ydernr(string ydernr) {
            return Ydelse.Query_Ydernr(GetTable<Ydelse>(), ydernr);
        }
        /// <summary>
        /// Range over ydernr as a from/to string pair.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Ydernr_B(IQueryable<Ydelse> q, string from_ydernr, string to_ydernr) {
            return Ydelse.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }
        public IQueryable<Ydelse> QYdelse_Ydernr_B(string from_ydernr, string to_ydernr) {
            return Ydelse.Query_Ydernr_B(GetTable<Ydelse>(), from_ydernr, to_ydernr);
        }
        /// <summary>
        /// The _SW form of the single ydernr filter for Ydelse.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Ydernr_SW(IQueryable<Ydelse> q, string ydernr) {
            return Ydelse.Query_Ydernr_SW(q, ydernr);
        }
        public IQueryable<Ydelse> QYdelse_Ydernr_SW(string ydernr) {
            return Ydelse.Query_Ydernr_SW(GetTable<Ydelse>(), ydernr);
        }
        /// <summary>
        /// Composite filter of ydernr then cpr over Ydelse.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Ydernr_Cpr(IQueryable<Ydelse> q, string ydernr, int cpr) {
            return Ydelse.Query_Ydernr_Cpr(q, ydernr, cpr);
        }
        public IQueryable<Ydelse> QYdelse_Ydernr_Cpr(string ydernr, int cpr) {
            return Ydelse.Query_Ydernr_Cpr(GetTable<Ydelse>(), ydernr, cpr);
        }
        /// <summary>
        /// Fixes ydernr and takes cpr as a from/to int pair.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_B(IQueryable<Ydelse> q, string ydernr, int from_cpr, int to_cpr) {
            return Ydelse.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }
        public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_B(string ydernr, int from_cpr, int to_cpr) {
            return Ydelse.Query_Ydernr_Cpr_B(GetTable<Ydelse>(), ydernr, from_cpr, to_cpr);
        }
        /// <summary>
        /// Three-part filter on ydernr, cpr and a single modtaget DateTime over Ydelse.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_Modtaget(IQueryable<Ydelse> q, string ydernr, int cpr, DateTime modtaget) {
            return Ydelse.Query_Ydernr_Cpr_Modtaget(q, ydernr, cpr, modtaget);
        }
        public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_Modtaget(string ydernr, int cpr, DateTime modtaget) {
            return Ydelse.Query_Ydernr_Cpr_Modtaget(GetTable<Ydelse>(), ydernr, cpr, modtaget);
        }
        /// <summary>
        /// Fixes ydernr and cpr, with modtaget as a from/to DateTime pair.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_Modtaget_B(IQueryable<Ydelse> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget) {
            return Ydelse.Query_Ydernr_Cpr_Modtaget_B(q, ydernr, cpr, from_modtaget, to_modtaget);
        }
        public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_Modtaget_B(string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget) {
            return Ydelse.Query_Ydernr_Cpr_Modtaget_B(GetTable<Ydelse>(), ydernr, cpr, from_modtaget, to_modtaget);
        }
        /// <summary>
        /// Pairs ydernr with an int s_id over Ydelse.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Ydernr_S_Id(IQueryable<Ydelse> q, string ydernr, int s_id) {
            return Ydelse.Query_Ydernr_S_Id(q, ydernr, s_id);
        }
        public IQueryable<Ydelse> QYdelse_Ydernr_S_Id(string ydernr, int s_id) {
            return Ydelse.Query_Ydernr_S_Id(GetTable<Ydelse>(), ydernr, s_id);
        }
        /// <summary>
        /// Fixes ydernr and takes s_id as a from/to int pair. This is the last Ydelse filter.
        /// </summary>
        public IQueryable<Ydelse> QYdelse_Ydernr_S_Id_B(IQueryable<Ydelse> q, string ydernr, int from_s_id, int to_s_id) {
            return Ydelse.Query_Ydernr_S_Id_B(q, ydernr, from_s_id, to_s_id);
        }
        public IQueryable<Ydelse> QYdelse_Ydernr_S_Id_B(string ydernr, int from_s_id, int to_s_id) {
            return Ydelse.Query_Ydernr_S_Id_B(GetTable<Ydelse>(), ydernr, from_s_id, to_s_id);
        }
        /// <summary>
        /// The VersionTilbagemeldinger filters key on a version string, forwarded to
        /// VersionTilbagemeldinger.Query_Version. Version is a string here, so any ordering the _B
        /// variant applies works on strings, not numbers.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version(IQueryable<VersionTilbagemeldinger> q, string version) {
            return VersionTilbagemeldinger.Query_Version(q, version);
        }
        /// <summary>
        /// Starts the version filter from the VersionTilbagemeldinger table of this context.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version(string version) {
            return VersionTilbagemeldinger.Query_Version(GetTable<VersionTilbagemeldinger>(), version);
        }
        /// <summary>
        /// Range over version as a from/to string pair.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_B(IQueryable<VersionTilbagemeldinger> q, string from_version, string to_version) {
            return VersionTilbagemeldinger.Query_Version_B(q, from_version, to_version);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_B(string from_version, string to_version) {
            return VersionTilbagemeldinger.Query_Version_B(GetTable<VersionTilbagemeldinger>(), from_version, to_version);
        }
        /// <summary>
        /// The _SW form of the version filter, with the same single-string signature.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_SW(IQueryable<VersionTilbagemeldinger> q, string version) {
            return VersionTilbagemeldinger.Query_Version_SW(q, version);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_SW(string version) {
            return VersionTilbagemeldinger.Query_Version_SW(GetTable<VersionTilbagemeldinger>(), version);
        }
        /// <summary>
        /// Combines version with a ydernr string, in that order.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_Ydernr(IQueryable<VersionTilbagemeldinger> q, string version, string ydernr) {
            return VersionTilbagemeldinger.Query_Version_Ydernr(q, version, ydernr);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_Ydernr(string version, string ydernr) {
            return VersionTilbagemeldinger.Query_Version_Ydernr(GetTable<VersionTilbagemeldinger>(), version, ydernr);
        }
        /// <summary>
        /// Fixes version and takes ydernr as a from/to string pair.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_Ydernr_B(IQueryable<VersionTilbagemeldinger> q, string version, string from_ydernr, string to_ydernr) {
            return VersionTilbagemeldinger.Query_Version_Ydernr_B(q, version, from_ydernr, to_ydernr);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_Ydernr_B(string version, string from_ydernr, string to_ydernr) {
            return VersionTilbagemeldinger.Query_Version_Ydernr_B(GetTable<VersionTilbagemeldinger>(), version, from_ydernr, to_ydernr);
        }
        /// <summary>
        /// The _SW form of the version and ydernr filter.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_Ydernr_SW(IQueryable<VersionTilbagemeldinger> q, string version, string ydernr) {
            return VersionTilbagemeldinger.Query_Version_Ydernr_SW(q, version, ydernr);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Version_Ydernr_SW(string version, string ydernr) {
            return VersionTilbagemeldinger.Query_Version_Ydernr_SW(GetTable<VersionTilbagemeldinger>(), version, ydernr);
        }
        /// <summary>
        /// Single DateTime opdateret filter over VersionTilbagemeldinger.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Opdateret(IQueryable<VersionTilbagemeldinger> q, DateTime opdateret) {
            return VersionTilbagemeldinger.Query_Opdateret(q, opdateret);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Opdateret(DateTime opdateret) {
            return VersionTilbagemeldinger.Query_Opdateret(GetTable<VersionTilbagemeldinger>(), opdateret);
        }
        /// <summary>
        /// Range over opdateret as a from/to DateTime pair.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Opdateret_B(IQueryable<VersionTilbagemeldinger> q, DateTime from_opdateret, DateTime to_opdateret) {
            return VersionTilbagemeldinger.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret) {
            return VersionTilbagemeldinger.Query_Opdateret_B(GetTable<VersionTilbagemeldinger>(), from_opdateret, to_opdateret);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Event(IQueryable<VersionTilbagemeldinger> q, string @event) {
            return VersionTilbagemeldinger.Query_Event(q, @event);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Event(string @event) {
            return VersionTilbagemeldinger.Query_Event(GetTable<VersionTilbagemeldinger>(), @event);
        }
        /// <summary>
        /// Range over the event string as a from/to pair.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Event_B(IQueryable<VersionTilbagemeldinger> q, string from_event, string to_event) {
            return VersionTilbagemeldinger.Query_Event_B(q, from_event, to_event);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Event_B(string from_event, string to_event) {
            return VersionTilbagemeldinger.Query_Event_B(GetTable<VersionTilbagemeldinger>(), from_event, to_event);
        }
        /// <summary>
        /// The _SW form of the event filter, with the same single-string signature as Query_Event.
        /// </summary>
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Event_SW(IQueryable<VersionTilbagemeldinger> q, string @event) {
            return VersionTilbagemeldinger.Query_Event_SW(q, @event);
        }
        public IQueryable<VersionTilbagemeldinger> QVersionTilbagemeldinger_Event_SW(string @event) {
            return VersionTilbagemeldinger.Query_Event_SW(GetTable<VersionTilbagemeldinger>(), @event);
        }
        /// <summary>
        /// The DiaBaseIndberetning filters key on an int s_id and forward to
        /// DiaBaseIndberetning.Query_S_Id.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_S_Id(IQueryable<DiaBaseIndberetning> q, int s_id) {
            return DiaBaseIndberetning.Query_S_Id(q, s_id);
        }
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_S_Id(int s_id) {
            return DiaBaseIndberetning.Query_S_Id(GetTable<DiaBaseIndberetning>(), s_id);
        }
        /// <summary>
        /// Range over s_id as a from/to int pair.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_S_Id_B(IQueryable<DiaBaseIndberetning> q, int from_s_id, int to_s_id) {
            return DiaBaseIndberetning.Query_S_Id_B(q, from_s_id, to_s_id);
        }
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_S_Id_B(int from_s_id, int to_s_id) {
            return DiaBaseIndberetning.Query_S_Id_B(GetTable<DiaBaseIndberetning>(), from_s_id, to_s_id);
        }
        /// <summary>
        /// Filter on an int status value, passed through as given with no range check here.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_Status(IQueryable<DiaBaseIndberetning> q, int status) {
            return DiaBaseIndberetning.Query_Status(q, status);
        }
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_Status(int status) {
            return DiaBaseIndberetning.Query_Status(GetTable<DiaBaseIndberetning>(), status);
        }
        /// <summary>
        /// Range over status as a from/to int pair.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_Status_B(IQueryable<DiaBaseIndberetning> q, int from_status, int to_status) {
            return DiaBaseIndberetning.Query_Status_B(q, from_status, to_status);
        }
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_Status_B(int from_status, int to_status) {
            return DiaBaseIndberetning.Query_Status_B(GetTable<DiaBaseIndberetning>(), from_status, to_status);
        }
        /// <summary>
        /// This filter has only a q overload in this class, so the caller supplies the source. For
        /// example, pass GetTable&lt;DiaBaseIndberetning&gt;() or the result of
        /// QDiaBaseIndberetning_Status to combine status with a single opdateret DateTime.
        /// </summary>
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_Status_Opdateret(IQueryable<DiaBaseIndberetning> q, int status, DateTime opdateret) {
            return DiaBaseIndberetning.Query_Status_Opdateret(q, status, opdateret);
        }
    }
}
#pragma warning restore 1591
