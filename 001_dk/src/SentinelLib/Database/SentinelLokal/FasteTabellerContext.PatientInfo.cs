#pragma warning disable CS1591
#pragma warning disable CS0162

/* Koden nedenfor er genereret af Sentinel DataModel Udvikler
   Filen bør ikke manipuleres direkte. */


namespace SentinelLib.Database.SentinelLokal
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;
    using System;
    public partial class FasteTabellerContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_SW(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string tabelnavn)
        {
            // q is passed on untouched and is not checked for null here. The result depends
            // entirely on what PatientInfo.Query_TabelNavn_SW does with q and tabelnavn.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_SW( q,  tabelnavn);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_SW(string tabelnavn)
        {
            // This applies the same filter as the overload above, but its source is this context's
            // Table<PatientInfo> from GetTable. The condition therefore covers every PatientInfo
            // row rather than an already narrowed query.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_SW(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  tabelnavn);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string tabelnavn, string db_id)
        {
            // Both keys are strings, so the order tabelnavn then db_id must match
            // Query_TabelNavn_DB_Id exactly. A swapped pair would still compile and would silently
            // filter on the wrong columns.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id( q,  tabelnavn,  db_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id(string tabelnavn, string db_id)
        {
            // This is the whole-table entry point for the tabelnavn and db_id pair. Its result can
            // be passed as q to any other QPatientInfo method to add further conditions.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  tabelnavn,  db_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string tabelnavn, string from_db_id, string to_db_id)
        {
            // tabelnavn stays a single value, while db_id becomes a from/to pair. For example, the
            // call (q, "T", "A", "C") forwards q, "T", "A" and "C" in that exact order.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id_B( q,  tabelnavn,  from_db_id,  to_db_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id_B(string tabelnavn, string from_db_id, string to_db_id)
        {
            // This starts the tabelnavn and db_id from/to filter from the full table. To narrow it
            // by other keys, feed the result into another method that takes q.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  tabelnavn,  from_db_id,  to_db_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id_SW(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string tabelnavn, string db_id)
        {
            // This has the same argument shape as QPatientInfo_TabelNavn_DB_Id, one tabelnavn and
            // one db_id, but it forwards to the _SW method. The two look alike by signature but
            // are not interchangeable.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id_SW( q,  tabelnavn,  db_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id_SW(string tabelnavn, string db_id)
        {
            // This is the whole-table form of the _SW pair above. It runs the same call with
            // GetTable<PatientInfo>() in place of a caller query.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id_SW(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  tabelnavn,  db_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id_S_Id(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string tabelnavn, string db_id, int s_id)
        {
            // This is the first key set that has a non-string key: s_id is an int. Only the two
            // leading strings, tabelnavn and db_id, can be swapped by mistake without a type
            // error.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id_S_Id( q,  tabelnavn,  db_id,  s_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id_S_Id(string tabelnavn, string db_id, int s_id)
        {
            // This is the whole-table form of the three-key filter. The int s_id is forwarded
            // exactly as received.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id_S_Id(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  tabelnavn,  db_id,  s_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id_S_Id_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string tabelnavn, string db_id, int from_s_id, int to_s_id)
        {
            // The int range from_s_id to to_s_id is forwarded as given. Nothing here checks that
            // from_s_id is not greater than to_s_id, so a reversed range reaches PatientInfo
            // unchanged.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id_S_Id_B( q,  tabelnavn,  db_id,  from_s_id,  to_s_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_TabelNavn_DB_Id_S_Id_B(string tabelnavn, string db_id, int from_s_id, int to_s_id)
        {
            // This is the whole-table variant of the s_id range. tabelnavn and db_id are still
            // single values ahead of the range.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_TabelNavn_DB_Id_S_Id_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  tabelnavn,  db_id,  from_s_id,  to_s_id);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret)
        {
            // Opdateret is a single DateTime key. DateTime is a struct, so its Kind and tick
            // precision reach Query_Opdateret exactly as the caller built them.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret( q,  opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret(System.DateTime opdateret)
        {
            // This filters the whole PatientInfo table on one Opdateret value. It is the starting
            // point of the Opdateret-led chain of key sets that follows.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // from_opdateret and to_opdateret keep their order. For example, a window from 08:00
            // to 16:00 arrives as from_opdateret=08:00 and to_opdateret=16:00.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_B( q,  from_opdateret,  to_opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_B(System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // This is the whole-table form of the Opdateret window. It takes two DateTime values
            // and no other key.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  from_opdateret,  to_opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel)
        {
            // This pairs the Opdateret timestamp with the int synkgodkendtregel. Further down,
            // this chain grows by one key per method: Ydernr, then Cpr, then TabelNavn.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel( q,  opdateret,  synkgodkendtregel);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel(System.DateTime opdateret, int synkgodkendtregel)
        {
            // This is the whole-table form of Opdateret plus synkgodkendtregel. The DateTime and
            // the int cannot be swapped, because their types differ.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            // Opdateret stays a single value while synkgodkendtregel becomes an int from/to pair,
            // for example 1 to 3, forwarded as from_synkgodkendtregel=1 and
            // to_synkgodkendtregel=3.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_B( q,  opdateret,  from_synkgodkendtregel,  to_synkgodkendtregel);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_B(System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            // This is the whole-table variant of the synkgodkendtregel range under a fixed
            // Opdateret.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  from_synkgodkendtregel,  to_synkgodkendtregel);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            // This adds ydernr as the third key after Opdateret and synkgodkendtregel. All three
            // are passed straight through in this order.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr( q,  opdateret,  synkgodkendtregel,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr(System.DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            // This runs the same three-key filter from the full table, with no caller query to
            // narrow it first.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            // The first two keys are fixed, and ydernr is given as the string pair from_ydernr and
            // to_ydernr. Both strings are passed on without any check on their order or content.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_B( q,  opdateret,  synkgodkendtregel,  from_ydernr,  to_ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_B(System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            // This is the whole-table form of the ydernr string range under a fixed Opdateret and
            // synkgodkendtregel.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel,  from_ydernr,  to_ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            // This has the same parameter list as QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr
            // but calls the _SW method. Picking the wrong one still compiles, since the signatures
            // match.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW( q,  opdateret,  synkgodkendtregel,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            // This is the whole-table form of the _SW three-key filter. Its arguments are
            // forwarded in the order opdateret, synkgodkendtregel, ydernr.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            // This adds cpr as the fourth key. ydernr and cpr are adjacent strings, so their order
            // must match the order in Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr( q,  opdateret,  synkgodkendtregel,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            // This is the whole-table form of the four-key filter. It reaches the same static
            // method, with GetTable<PatientInfo>() as its source.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            // ydernr stays a single value while cpr becomes a from/to pair. This gives three
            // consecutive strings, ydernr, from_cpr and to_cpr, which are forwarded in exactly
            // that order.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B( q,  opdateret,  synkgodkendtregel,  ydernr,  from_cpr,  to_cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            // This is the whole-table form of the cpr range. The DateTime and int keys in front of
            // the strings stay single values.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel,  ydernr,  from_cpr,  to_cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            // This takes the same four single keys as
            // QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr but forwards to the _SW method.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW( q,  opdateret,  synkgodkendtregel,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            // This is the whole-table form of the four-key _SW filter. Like every table overload
            // here, it starts from GetTable<PatientInfo>().
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string tabelnavn)
        {
            // This is the longest single-value chain in the Opdateret family, with five keys
            // ending in tabelnavn. It has three adjacent strings, ydernr, cpr and tabelnavn, whose
            // order must not be altered.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn( q,  opdateret,  synkgodkendtregel,  ydernr,  cpr,  tabelnavn);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string tabelnavn)
        {
            // This is the whole-table form of the five-key filter. Chaining shorter methods
            // through q can build similar conditions step by step, with one key per call.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel,  ydernr,  cpr,  tabelnavn);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string from_tabelnavn, string to_tabelnavn)
        {
            // Only the last key, tabelnavn, is a from/to pair, and the four keys before it stay
            // single values. That makes seven arguments after q, forwarded one to one.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_B( q,  opdateret,  synkgodkendtregel,  ydernr,  cpr,  from_tabelnavn,  to_tabelnavn);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_B(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string from_tabelnavn, string to_tabelnavn)
        {
            // This is the whole-table form of the tabelnavn range with the other four keys fixed.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel,  ydernr,  cpr,  from_tabelnavn,  to_tabelnavn);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_SW(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string tabelnavn)
        {
            // This takes the same five single keys as the plain TabelNavn variant above but calls
            // the _SW method.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_SW( q,  opdateret,  synkgodkendtregel,  ydernr,  cpr,  tabelnavn);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_SW(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr, string tabelnavn)
        {
            // This is the whole-table form of the five-key _SW filter. It is the last member of
            // the Opdateret-led chain.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_TabelNavn_SW(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  opdateret,  synkgodkendtregel,  ydernr,  cpr,  tabelnavn);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt)
        {
            // This starts a second chain led by the DateTime synkgodkendttidspunkt instead of
            // opdateret. Its methods mirror the earlier ones, with the leading key changed.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt( q,  synkgodkendttidspunkt);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt(System.DateTime synkgodkendttidspunkt)
        {
            // This filters the whole PatientInfo table on a single synkgodkendttidspunkt value,
            // passed through unchanged.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt)
        {
            // The DateTime window from_synkgodkendttidspunkt to to_synkgodkendttidspunkt is
            // forwarded in the order the caller gives it. Nothing here checks that it is ordered.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_B( q,  from_synkgodkendttidspunkt,  to_synkgodkendttidspunkt);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_B(System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt)
        {
            // This is the whole-table form of the synkgodkendttidspunkt window.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  from_synkgodkendttidspunkt,  to_synkgodkendttidspunkt);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            // This pairs synkgodkendttidspunkt with the int synkgodkendtregel, in the same order
            // as the Opdateret chain uses for its second key.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel( q,  synkgodkendttidspunkt,  synkgodkendtregel);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            // This is the whole-table form of synkgodkendttidspunkt plus synkgodkendtregel.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  synkgodkendtregel);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            // The timestamp stays a single value while synkgodkendtregel is an int from/to pair. A
            // range such as 0 to 0 is forwarded as two equal bounds.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B( q,  synkgodkendttidspunkt,  from_synkgodkendtregel,  to_synkgodkendtregel);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(System.DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            // This is the whole-table variant of the synkgodkendtregel range under a fixed
            // synkgodkendttidspunkt.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  from_synkgodkendtregel,  to_synkgodkendtregel);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            // This adds ydernr as the third key of the synkgodkendttidspunkt chain. The three
            // arguments pass through in declaration order.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr( q,  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            // This is the whole-table form of the three-key filter led by synkgodkendttidspunkt.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            // ydernr becomes the string pair from_ydernr and to_ydernr, while the timestamp and
            // the int key stay fixed.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B( q,  synkgodkendttidspunkt,  synkgodkendtregel,  from_ydernr,  to_ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            // This is the whole-table form of the ydernr range in the synkgodkendttidspunkt chain.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  synkgodkendtregel,  from_ydernr,  to_ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            // This has the same signature as the plain three-key method above but routes to the
            // _SW method. The name alone decides which one runs.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW( q,  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            // This is the whole-table form of the three-key _SW filter led by
            // synkgodkendttidspunkt.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            // This adds cpr as the fourth key. As elsewhere, ydernr comes before cpr, and both are
            // passed through as given.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr( q,  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            // This is the whole-table form of the four-key filter led by synkgodkendttidspunkt.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            // cpr becomes a from/to pair, giving three adjacent strings, ydernr, from_cpr and
            // to_cpr, that are forwarded in that exact order.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B( q,  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  from_cpr,  to_cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            // This is the whole-table form of the cpr range under fixed synkgodkendttidspunkt,
            // synkgodkendtregel and ydernr.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  from_cpr,  to_cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            // This takes the same four single keys as the plain Cpr variant above but forwards to
            // the _SW method.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW( q,  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            // This is the whole-table form of the four-key _SW filter in the synkgodkendttidspunkt
            // chain.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret)
        {
            // Here the fifth key is the DateTime opdateret, not tabelnavn as in the Opdateret
            // chain. This is the only method in this chain that takes two DateTime values,
            // synkgodkendttidspunkt first and opdateret last.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret( q,  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  cpr,  opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret)
        {
            // This is the whole-table form of the five-key filter. Swapping the two DateTime
            // arguments would compile and filter on the wrong timestamps.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  cpr,  opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // opdateret becomes the window from_opdateret to to_opdateret, making three DateTime
            // parameters. The first is synkgodkendttidspunkt and the last two are the bounds.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B( q,  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  cpr,  from_opdateret,  to_opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // This is the whole-table form of the opdateret window with the other four keys fixed.
            // It is the last member of the synkgodkendttidspunkt chain.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  synkgodkendttidspunkt,  synkgodkendtregel,  ydernr,  cpr,  from_opdateret,  to_opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string ydernr)
        {
            // This starts a third chain led by the string ydernr. It has no timestamp or int key
            // in front, so ydernr is the only argument after q.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr( q,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr(string ydernr)
        {
            // This filters the whole PatientInfo table on one ydernr value. It is the shortest
            // table-based entry point in this chain.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string from_ydernr, string to_ydernr)
        {
            // This takes a string range from_ydernr to to_ydernr. Both bounds are forwarded
            // exactly as they are, including any empty or null value.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_B( q,  from_ydernr,  to_ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_B(string from_ydernr, string to_ydernr)
        {
            // This is the whole-table form of the ydernr range.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  from_ydernr,  to_ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_SW(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string ydernr)
        {
            // This takes one ydernr value like QPatientInfo_Ydernr but calls the _SW method. The
            // two methods differ only by name.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_SW( q,  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_SW(string ydernr)
        {
            // This is the whole-table form of the single-key _SW filter on ydernr.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_SW(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  ydernr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string ydernr, string cpr)
        {
            // Two strings, ydernr then cpr. They have the same type, so swapping them at the call
            // site is not caught by the compiler.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr( q,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr(string ydernr, string cpr)
        {
            // This is the whole-table form of ydernr plus cpr. Its result can be chained into the
            // Opdateret-based methods that take q.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string ydernr, string from_cpr, string to_cpr)
        {
            // ydernr is fixed while cpr is given as from_cpr and to_cpr. For example, (q, "Y",
            // "A", "B") forwards q, "Y", "A" and "B" in that order.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr_B( q,  ydernr,  from_cpr,  to_cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
        {
            // This is the whole-table form of the cpr range under a single ydernr.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  ydernr,  from_cpr,  to_cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr_SW(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string ydernr, string cpr)
        {
            // This takes the same ydernr and cpr pair as QPatientInfo_Ydernr_Cpr but forwards to
            // the _SW method.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr_SW( q,  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr_SW(string ydernr, string cpr)
        {
            // This is the whole-table form of the two-key _SW filter.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr_SW(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  ydernr,  cpr);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string ydernr, string cpr, System.DateTime opdateret)
        {
            // This adds the DateTime opdateret as the third key after the two strings. It differs
            // from the Opdateret chain, where opdateret comes first.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr_Opdateret( q,  ydernr,  cpr,  opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret(string ydernr, string cpr, System.DateTime opdateret)
        {
            // This is the whole-table form of ydernr, cpr and opdateret.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr_Opdateret(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  ydernr,  cpr,  opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret_B(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // opdateret becomes a DateTime from/to pair after the two fixed strings. Both bounds
            // are forwarded unchanged.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr_Opdateret_B( q,  ydernr,  cpr,  from_opdateret,  to_opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret_B(string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // This is the whole-table form of the opdateret window under a fixed ydernr and cpr.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr_Opdateret_B(this.GetTable<SentinelLib.Database.SentinelLokal.PatientInfo>(),  ydernr,  cpr,  from_opdateret,  to_opdateret);
        }

        /// <summary>
        /// [GENERERET KODE]
        /// </summary>
        public System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> QPatientInfo_Ydernr_Cpr_Opdateret_TabelNavn(System.Linq.IQueryable<SentinelLib.Database.SentinelLokal.PatientInfo> q, string ydernr, string cpr, System.DateTime opdateret, string tabelnavn)
        {
            // This key set is offered in this class only with an explicit q. To run it against the
            // whole table, pass GetTable<PatientInfo>() as q. tabelnavn comes last, after
            // opdateret.
            return SentinelLib.Database.SentinelLokal.PatientInfo.Query_Ydernr_Cpr_Opdateret_TabelNavn( q,  ydernr,  cpr,  opdateret,  tabelnavn);
        }
    }
}
#pragma warning restore CS1591
#pragma warning restore CS0162
