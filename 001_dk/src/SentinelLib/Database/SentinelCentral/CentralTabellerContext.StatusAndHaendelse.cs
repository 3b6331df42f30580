/*
 * Gives the LINQ to SQL context one instance method per filter on five mapped entity types:
 * DiaBaseIndberetning, NIPIndberetning, Status, Haendelse and ElektroniskPost. Each method passes
 * its arguments to the static Query_ method with the same suffix on the entity class. Most filters
 * come in pairs: one overload starts from the context's own table through GetTable<T>(), and the
 * other takes an existing IQueryable<T>, so filters can be stacked. Nothing here runs SQL. Each
 * method returns a deferred query that executes only when it is enumerated, so the context must
 * not be disposed before then.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq;
namespace SentinelLib.Database.SentinelCentral
{
    // -----------------------------------------------------------------------------
    // GENERATED CODE
    // LINQ helper extensions
    // -----------------------------------------------------------------------------


    // --------------------------------------------- 
    // class CentralTabellerContext
    // ---------------------------------------------
    public partial class CentralTabellerContext : DataContext
    {
        #region queries
        // ---------------------------------------------
        // fields : Status_Opdateret
        // order  : 
        // ---------------------------------------------
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_Status_Opdateret (
                int status, DateTime opdateret)
        {
            // Only the table-based form exists for this DiaBaseIndberetning filter, so the context
            // offers no way to apply it to an earlier query. The static method still takes its
            // source as the first argument, as this call shows.
            return DiaBaseIndberetning.Query_Status_Opdateret (
                    base.GetTable<DiaBaseIndberetning>(), status, opdateret);
        }

        // ---------------------------------------------
        // fields : Status
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_Status_Opdateret_B(IQueryable<DiaBaseIndberetning> q, 
                int status, DateTime from_opdateret, DateTime to_opdateret)
        {
            // The caller's q takes the place of the table as the first argument, so this overload
            // can follow another filter. Tracing a call with (q, 3, d1, d2) gives
            // Query_Status_Opdateret_B(q, 3, d1, d2), with the order of the from and to values
            // kept as given.
            return DiaBaseIndberetning.Query_Status_Opdateret_B(q, 
                    status, from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : Status
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<DiaBaseIndberetning> QDiaBaseIndberetning_Status_Opdateret_B(
                int status, DateTime from_opdateret, DateTime to_opdateret)
        {
            // Same static method as the overload above, but the source is
            // GetTable<DiaBaseIndberetning>(), the context's own table. The returned query
            // therefore begins from every row of that table rather than from a prior query.
            return DiaBaseIndberetning.Query_Status_Opdateret_B(
                    base.GetTable<DiaBaseIndberetning>(), 
                    status, from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : S_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_S_Id (IQueryable<NIPIndberetning> q, 
                int s_id)
        {
            // q is passed through untouched as the source, so whatever the caller built earlier,
            // such as the result of QNIPIndberetning_Status, reaches Query_S_Id. The s_id value
            // then follows it.
            return NIPIndberetning.Query_S_Id (q, 
                    s_id);
        }

        // ---------------------------------------------
        // fields : S_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_S_Id (
                int s_id)
        {
            // Starts from GetTable<NIPIndberetning>(). The table object belongs to this context,
            // so the query it yields can only be enumerated while this context is alive.
            return NIPIndberetning.Query_S_Id (
                    base.GetTable<NIPIndberetning>(), s_id);
        }

        // ---------------------------------------------
        // fields : S_Id
        // order  : s_id
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_S_Id_B(IQueryable<NIPIndberetning> q, 
                int from_s_id, int to_s_id)
        {
            // Hands the from and to values on in the order received, so QNIPIndberetning_S_Id_B(q,
            // 10, 20) becomes Query_S_Id_B(q, 10, 20). Swapping them here would swap them in the
            // static method too.
            return NIPIndberetning.Query_S_Id_B(q, 
                    from_s_id, to_s_id);
        }

        // ---------------------------------------------
        // fields : S_Id
        // order  : s_id
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_S_Id_B(
                int from_s_id, int to_s_id)
        {
            // Table-based twin of the overload above. A call with (1, 5) becomes
            // Query_S_Id_B(GetTable<NIPIndberetning>(), 1, 5), and nothing is sent to the database
            // until the result is enumerated.
            return NIPIndberetning.Query_S_Id_B(
                    base.GetTable<NIPIndberetning>(), 
                    from_s_id, to_s_id);
        }

        // ---------------------------------------------
        // fields : Status
        // order  : 
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_Status (IQueryable<NIPIndberetning> q, 
                int status)
        {
            // Because both this overload and its siblings return IQueryable<NIPIndberetning>, the
            // output of one can be fed as q into the next. For example,
            // QNIPIndberetning_S_Id(QNIPIndberetning_Status(2), 7) combines the two filters.
            return NIPIndberetning.Query_Status (q, 
                    status);
        }

        // ---------------------------------------------
        // fields : Status
        // order  : 
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_Status (
                int status)
        {
            // Builds the query from GetTable<NIPIndberetning>() and a single int. Repeated calls
            // each create a fresh query object, because nothing is cached on the context.
            return NIPIndberetning.Query_Status (
                    base.GetTable<NIPIndberetning>(), status);
        }

        // ---------------------------------------------
        // fields : Status
        // order  : status
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_Status_B(IQueryable<NIPIndberetning> q, 
                int from_status, int to_status)
        {
            // Passes the caller's query and both int bounds straight through. A call with (q, 0,
            // 4) becomes Query_Status_B(q, 0, 4).
            return NIPIndberetning.Query_Status_B(q, 
                    from_status, to_status);
        }

        // ---------------------------------------------
        // fields : Status
        // order  : status
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_Status_B(
                int from_status, int to_status)
        {
            // Starts a bounded Status query on the full NIPIndberetning table of this context. The
            // pair of ints keeps its argument order from this method to the static one.
            return NIPIndberetning.Query_Status_B(
                    base.GetTable<NIPIndberetning>(), 
                    from_status, to_status);
        }

        // ---------------------------------------------
        // fields : Status_Opdateret
        // order  : 
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_Status_Opdateret (IQueryable<NIPIndberetning> q, 
                int status, DateTime opdateret)
        {
            // Takes status and opdateret together and forwards them with q in the same positions.
            // The DateTime is passed as the caller built it, since no rounding or conversion
            // happens here.
            return NIPIndberetning.Query_Status_Opdateret (q, 
                    status, opdateret);
        }

        // ---------------------------------------------
        // fields : Status_Opdateret
        // order  : 
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_Status_Opdateret (
                int status, DateTime opdateret)
        {
            // Table-based form. It lets callers filter NIPIndberetning by status and opdateret
            // without first obtaining a Table<NIPIndberetning> themselves.
            return NIPIndberetning.Query_Status_Opdateret (
                    base.GetTable<NIPIndberetning>(), status, opdateret);
        }

        // ---------------------------------------------
        // fields : Status
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_Status_Opdateret_B(IQueryable<NIPIndberetning> q, 
                int status, DateTime from_opdateret, DateTime to_opdateret)
        {
            // The status value comes before the two DateTime bounds, matching the static method's
            // parameter order. Tracing (q, 1, t0, t1) gives Query_Status_Opdateret_B(q, 1, t0,
            // t1).
            return NIPIndberetning.Query_Status_Opdateret_B(q, 
                    status, from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : Status
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<NIPIndberetning> QNIPIndberetning_Status_Opdateret_B(
                int status, DateTime from_opdateret, DateTime to_opdateret)
        {
            // Same argument order as the chained overload, with GetTable<NIPIndberetning>() in
            // place of q. The result stays tied to this context until enumeration.
            return NIPIndberetning.Query_Status_Opdateret_B(
                    base.GetTable<NIPIndberetning>(), 
                    status, from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id (IQueryable<Status> q, 
                string db_id)
        {
            // Forwards a string db_id with the caller's query. A null db_id is handed on as is,
            // because this method applies no check of its own.
            return Status.Query_DB_Id (q, 
                    db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id (
                string db_id)
        {
            // Table-based entry point for Status filtered by db_id. The source is the Status table
            // of this context, not a query supplied from elsewhere.
            return Status.Query_DB_Id (
                    base.GetTable<Status>(), db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : db_id
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_B(IQueryable<Status> q, 
                string from_db_id, string to_db_id)
        {
            // Both string bounds reach Query_DB_Id_B unchanged and in the given order. For
            // example, (q, "A", "C") becomes Query_DB_Id_B(q, "A", "C").
            return Status.Query_DB_Id_B(q, 
                    from_db_id, to_db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : db_id
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_B(
                string from_db_id, string to_db_id)
        {
            // Starts from GetTable<Status>() and passes the two string bounds through. How the
            // strings are compared is decided by the static method and the database.
            return Status.Query_DB_Id_B(
                    base.GetTable<Status>(), 
                    from_db_id, to_db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_SW (IQueryable<Status> q, 
                string db_id)
        {
            // Chained variant: q plus one db_id string. Its signature matches QStatus_DB_Id, so
            // the two can be swapped at a call site without changing the arguments.
            return Status.Query_DB_Id_SW (q, 
                    db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_SW (
                string db_id)
        {
            // Uses the full Status table as the source for the _SW filter. Nothing is run against
            // the database until the result is enumerated.
            return Status.Query_DB_Id_SW (
                    base.GetTable<Status>(), db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id (IQueryable<Status> q, 
                string db_id, int s_id)
        {
            // Passes the string db_id first and the int s_id second, the order the static method
            // declares. Call sites must keep that same order.
            return Status.Query_DB_Id_S_Id (q, 
                    db_id, s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id (
                string db_id, int s_id)
        {
            // Table-based form of the DB_Id plus S_Id filter. It returns a composable
            // IQueryable<Status>, so further LINQ operators such as OrderBy can still be appended
            // before execution.
            return Status.Query_DB_Id_S_Id (
                    base.GetTable<Status>(), db_id, s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : s_id
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id_B(IQueryable<Status> q, 
                string db_id, int from_s_id, int to_s_id)
        {
            // db_id is passed as a single value while s_id arrives as a from and to pair. A call
            // with (q, "X", 100, 200) becomes Query_DB_Id_S_Id_B(q, "X", 100, 200).
            return Status.Query_DB_Id_S_Id_B(q, 
                    db_id, from_s_id, to_s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : s_id
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id_B(
                string db_id, int from_s_id, int to_s_id)
        {
            // Same mapping as the chained overload, with the context's Status table as the source.
            return Status.Query_DB_Id_S_Id_B(
                    base.GetTable<Status>(), 
                    db_id, from_s_id, to_s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_Ydernr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id_Ydernr (IQueryable<Status> q, 
                string db_id, int s_id, string ydernr)
        {
            // Three key values go through in the order db_id, s_id, ydernr, together with the
            // caller's query.
            return Status.Query_DB_Id_S_Id_Ydernr (q, 
                    db_id, s_id, ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_Ydernr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id_Ydernr (
                string db_id, int s_id, string ydernr)
        {
            // Table-based form of the three-value Status filter. It is built from
            // GetTable<Status>() on each call.
            return Status.Query_DB_Id_S_Id_Ydernr (
                    base.GetTable<Status>(), 
                    db_id, s_id, ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id
        // order  : ydernr
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id_Ydernr_B(IQueryable<Status> q, 
                string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            // db_id and s_id are single values and ydernr is a bounded pair. Tracing (q, "D", 4,
            // "100", "199") gives Query_DB_Id_S_Id_Ydernr_B(q, "D", 4, "100", "199").
            return Status.Query_DB_Id_S_Id_Ydernr_B(q, 
                    db_id, s_id, from_ydernr, to_ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id
        // order  : ydernr
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id_Ydernr_B(
                string db_id, int s_id, string from_ydernr, string to_ydernr)
        {
            // Uses the context's Status table as the source; otherwise the arguments follow the
            // chained overload exactly.
            return Status.Query_DB_Id_S_Id_Ydernr_B(
                    base.GetTable<Status>(), 
                    db_id, s_id, from_ydernr, to_ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_Ydernr_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id_Ydernr_SW (IQueryable<Status> q, 
                string db_id, int s_id, string ydernr)
        {
            // The _SW variant takes the same three parameters as QStatus_DB_Id_S_Id_Ydernr. Only
            // the static method it calls differs.
            return Status.Query_DB_Id_S_Id_Ydernr_SW (q, 
                    db_id, s_id, ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_Ydernr_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_DB_Id_S_Id_Ydernr_SW (
                string db_id, int s_id, string ydernr)
        {
            // Table-based _SW form over Status with db_id, s_id and ydernr.
            return Status.Query_DB_Id_S_Id_Ydernr_SW (
                    base.GetTable<Status>(), 
                    db_id, s_id, ydernr);
        }

        // ---------------------------------------------
        // fields : Opdateret
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Opdateret (IQueryable<Status> q, 
                DateTime opdateret)
        {
            // Forwards one DateTime with q. The DateTime is a value type and cannot be null, so
            // the only input this method passes on without a value check is q.
            return Status.Query_Opdateret (q, 
                    opdateret);
        }

        // ---------------------------------------------
        // fields : Opdateret
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Opdateret (
                DateTime opdateret)
        {
            // Starts a Status query from the table and one opdateret value. The query runs when it
            // is enumerated, not when this method returns.
            return Status.Query_Opdateret (
                    base.GetTable<Status>(), opdateret);
        }

        // ---------------------------------------------
        // fields : Opdateret
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Opdateret_B(IQueryable<Status> q, 
                DateTime from_opdateret, DateTime to_opdateret)
        {
            // Both DateTime bounds go to Query_Opdateret_B as given. For example, (q, start, end)
            // becomes Query_Opdateret_B(q, start, end).
            return Status.Query_Opdateret_B(q, 
                    from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : Opdateret
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Opdateret_B(
                DateTime from_opdateret, DateTime to_opdateret)
        {
            // Table-based bounded-date filter on Status. The source is GetTable<Status>() of this
            // context.
            return Status.Query_Opdateret_B(
                    base.GetTable<Status>(), 
                    from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : Statustype
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype (IQueryable<Status> q, 
                string statustype)
        {
            // Passes a statustype string and the caller's query to Query_Statustype. Callers can
            // chain it after QStatus_Opdateret to combine the two filters.
            return Status.Query_Statustype (q, 
                    statustype);
        }

        // ---------------------------------------------
        // fields : Statustype
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype (
                string statustype)
        {
            // Table-based Statustype filter; it yields a new deferred query over every Status row
            // as its source.
            return Status.Query_Statustype (
                    base.GetTable<Status>(), statustype);
        }

        // ---------------------------------------------
        // fields : Statustype
        // order  : statustype
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_B(IQueryable<Status> q, 
                string from_statustype, string to_statustype)
        {
            // The two statustype strings keep their positions. A call with (q, "a", "m") becomes
            // Query_Statustype_B(q, "a", "m").
            return Status.Query_Statustype_B(q, 
                    from_statustype, to_statustype);
        }

        // ---------------------------------------------
        // fields : Statustype
        // order  : statustype
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_B(
                string from_statustype, string to_statustype)
        {
            // Starts from the Status table and forwards both statustype bounds unchanged.
            return Status.Query_Statustype_B(
                    base.GetTable<Status>(), 
                    from_statustype, to_statustype);
        }

        // ---------------------------------------------
        // fields : Statustype_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_SW (IQueryable<Status> q, 
                string statustype)
        {
            // Chained _SW variant for Statustype. Its parameters are identical to
            // QStatus_Statustype, so the two differ only in the static method called.
            return Status.Query_Statustype_SW (q, 
                    statustype);
        }

        // ---------------------------------------------
        // fields : Statustype_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_SW (
                string statustype)
        {
            // Table-based _SW Statustype filter over GetTable<Status>().
            return Status.Query_Statustype_SW (
                    base.GetTable<Status>(), statustype);
        }

        // ---------------------------------------------
        // fields : Statustype_Undertype1
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1 (IQueryable<Status> q, 
                string statustype, string undertype1)
        {
            // statustype and undertype1 are passed together with q, first and second after the
            // source.
            return Status.Query_Statustype_Undertype1 (q, 
                    statustype, undertype1);
        }

        // ---------------------------------------------
        // fields : Statustype_Undertype1
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1 (
                string statustype, string undertype1)
        {
            // Table-based form of the two-string Status filter. The result stays bound to this
            // context.
            return Status.Query_Statustype_Undertype1 (
                    base.GetTable<Status>(), 
                    statustype, undertype1);
        }

        // ---------------------------------------------
        // fields : Statustype, Undertype1
        // order  : undertype1
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_B(IQueryable<Status> q, 
                string statustype, string from_undertype1, string to_undertype1)
        {
            // statustype is a single value and undertype1 a bounded pair. Tracing (q, "T", "a",
            // "f") gives Query_Statustype_Undertype1_B(q, "T", "a", "f").
            return Status.Query_Statustype_Undertype1_B(q, 
                    statustype, from_undertype1, to_undertype1);
        }

        // ---------------------------------------------
        // fields : Statustype, Undertype1
        // order  : undertype1
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_B(
                string statustype, string from_undertype1, string to_undertype1)
        {
            // Same forwarding as above, with the context's Status table as the source.
            return Status.Query_Statustype_Undertype1_B(
                    base.GetTable<Status>(), 
                    statustype, from_undertype1, to_undertype1);
        }

        // ---------------------------------------------
        // fields : Statustype, Undertype1_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_SW (IQueryable<Status> q, 
                string statustype, string undertype1)
        {
            // Chained _SW variant taking statustype and undertype1. It forwards both strings after
            // q.
            return Status.Query_Statustype_Undertype1_SW (q, 
                    statustype, undertype1);
        }

        // ---------------------------------------------
        // fields : Statustype, Undertype1_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_SW (
                string statustype, string undertype1)
        {
            // Table-based _SW variant for statustype with undertype1.
            return Status.Query_Statustype_Undertype1_SW (
                    base.GetTable<Status>(), 
                    statustype, undertype1);
        }

        // ---------------------------------------------
        // fields : Statustype_Undertype1_Undertype2
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2 (IQueryable<Status> q, 
                string statustype, string undertype1, string undertype2)
        {
            // Three strings, statustype, undertype1 and undertype2, travel in that order with q. A
            // misordered call compiles because all three are strings, so the order at call sites
            // matters.
            return Status.Query_Statustype_Undertype1_Undertype2 (q, 
                    statustype, undertype1, undertype2);
        }

        // ---------------------------------------------
        // fields : Statustype_Undertype1_Undertype2
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2 (
                string statustype, string undertype1, string undertype2)
        {
            // Table-based three-string Status filter. Like its chained twin, it swaps arguments
            // silently if strings are passed in the wrong positions.
            return Status.Query_Statustype_Undertype1_Undertype2 (
                    base.GetTable<Status>(), 
                    statustype, undertype1, undertype2);
        }

        // ---------------------------------------------
        // fields : Statustype, Undertype1, Undertype2
        // order  : undertype2
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2_B(IQueryable<Status> q, 
                string statustype, string undertype1, string from_undertype2, string to_undertype2)
        {
            // The first two strings are single values and the last two bound undertype2. For
            // example, (q, "T", "U", "a", "z") becomes Query_Statustype_Undertype1_Undertype2_B(q,
            // "T", "U", "a", "z").
            return Status.Query_Statustype_Undertype1_Undertype2_B(q, 
                    statustype, undertype1, from_undertype2, to_undertype2);
        }

        // ---------------------------------------------
        // fields : Statustype, Undertype1, Undertype2
        // order  : undertype2
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2_B(
                string statustype, string undertype1, string from_undertype2, string to_undertype2)
        {
            // Uses GetTable<Status>() as the source, with the same four strings as the chained
            // overload.
            return Status.Query_Statustype_Undertype1_Undertype2_B(
                    base.GetTable<Status>(), 
                    statustype, undertype1, from_undertype2, to_undertype2);
        }

        // ---------------------------------------------
        // fields : Statustype_Undertype1_Undertype2_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2_SW (IQueryable<Status> q, 
                string statustype, string undertype1, string undertype2)
        {
            // Chained _SW form with the three Status type strings; all of them reach the static
            // method unchanged.
            return Status.Query_Statustype_Undertype1_Undertype2_SW (q, 
                    statustype, undertype1, undertype2);
        }

        // ---------------------------------------------
        // fields : Statustype_Undertype1_Undertype2_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Status> QStatus_Statustype_Undertype1_Undertype2_SW (
                string statustype, string undertype1, string undertype2)
        {
            // Table-based _SW form over Status with statustype, undertype1 and undertype2.
            return Status.Query_Statustype_Undertype1_Undertype2_SW (
                    base.GetTable<Status>(), 
                    statustype, undertype1, undertype2);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id (IQueryable<Haendelse> q, 
                string db_id)
        {
            // Switches to Haendelse, a separate entity with its own static Query_ methods. q must
            // therefore be an IQueryable<Haendelse>, and a Status query will not compile here.
            return Haendelse.Query_DB_Id (q, 
                    db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id (
                string db_id)
        {
            // Starts a Haendelse query from this context's table and one db_id string.
            return Haendelse.Query_DB_Id (
                    base.GetTable<Haendelse>(), db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : db_id
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_B(IQueryable<Haendelse> q, 
                string from_db_id, string to_db_id)
        {
            // Both db_id bounds are forwarded in order. A call with (q, "A", "B") becomes
            // Query_DB_Id_B(q, "A", "B") on Haendelse.
            return Haendelse.Query_DB_Id_B(q, 
                    from_db_id, to_db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : db_id
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_B(
                string from_db_id, string to_db_id)
        {
            // Table-based bounded db_id filter over GetTable<Haendelse>().
            return Haendelse.Query_DB_Id_B(
                    base.GetTable<Haendelse>(), 
                    from_db_id, to_db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_SW (IQueryable<Haendelse> q, 
                string db_id)
        {
            // Chained _SW db_id filter for Haendelse. It has the same signature as
            // QHaendelse_DB_Id but a different static target.
            return Haendelse.Query_DB_Id_SW (q, 
                    db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_SW (
                string db_id)
        {
            // Table-based _SW db_id filter for Haendelse.
            return Haendelse.Query_DB_Id_SW (
                    base.GetTable<Haendelse>(), db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id (IQueryable<Haendelse> q, 
                string db_id, int s_id)
        {
            // db_id then s_id, forwarded with q. The call shape matches the Status and
            // ElektroniskPost methods of the same suffix.
            return Haendelse.Query_DB_Id_S_Id (q, 
                    db_id, s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id (
                string db_id, int s_id)
        {
            // Table-based DB_Id plus S_Id filter on Haendelse.
            return Haendelse.Query_DB_Id_S_Id (
                    base.GetTable<Haendelse>(), db_id, s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : s_id
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_B(IQueryable<Haendelse> q, 
                string db_id, int from_s_id, int to_s_id)
        {
            // Single db_id with a from and to pair for s_id. Tracing (q, "X", 1, 9) gives
            // Query_DB_Id_S_Id_B(q, "X", 1, 9).
            return Haendelse.Query_DB_Id_S_Id_B(q, 
                    db_id, from_s_id, to_s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : s_id
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_B(
                string db_id, int from_s_id, int to_s_id)
        {
            // Same mapping, with the full Haendelse table as the source.
            return Haendelse.Query_DB_Id_S_Id_B(
                    base.GetTable<Haendelse>(), 
                    db_id, from_s_id, to_s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_LokalId
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId (IQueryable<Haendelse> q, 
                string db_id, int s_id, string lokalid)
        {
            // Passes db_id, s_id and lokalid after q. lokalid is a string here, unlike the int
            // s_id beside it.
            return Haendelse.Query_DB_Id_S_Id_LokalId (q, 
                    db_id, s_id, lokalid);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_LokalId
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId (
                string db_id, int s_id, string lokalid)
        {
            // Table-based three-value Haendelse filter on db_id, s_id and lokalid.
            return Haendelse.Query_DB_Id_S_Id_LokalId (
                    base.GetTable<Haendelse>(), 
                    db_id, s_id, lokalid);
        }

        // ---------------------------------------------
        // fields : DB_Id, S_Id
        // order  : lokalid
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_B(IQueryable<Haendelse> q, 
                string db_id, int s_id, string from_lokalid, string to_lokalid)
        {
            // lokalid is the bounded pair, while db_id and s_id are fixed values. For example, (q,
            // "D", 2, "L1", "L5") becomes Query_DB_Id_S_Id_LokalId_B(q, "D", 2, "L1", "L5").
            return Haendelse.Query_DB_Id_S_Id_LokalId_B(q, 
                    db_id, s_id, from_lokalid, to_lokalid);
        }

        // ---------------------------------------------
        // fields : DB_Id, S_Id
        // order  : lokalid
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_B(
                string db_id, int s_id, string from_lokalid, string to_lokalid)
        {
            // Uses GetTable<Haendelse>() as the source and otherwise matches the chained overload.
            return Haendelse.Query_DB_Id_S_Id_LokalId_B(
                    base.GetTable<Haendelse>(), 
                    db_id, s_id, from_lokalid, to_lokalid);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_LokalId_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_SW (IQueryable<Haendelse> q, 
                string db_id, int s_id, string lokalid)
        {
            // Chained _SW form for db_id, s_id and lokalid. Its parameters are the same as the
            // exact-match version.
            return Haendelse.Query_DB_Id_S_Id_LokalId_SW (q, 
                    db_id, s_id, lokalid);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_LokalId_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_SW (
                string db_id, int s_id, string lokalid)
        {
            // Table-based _SW form over Haendelse with three key values.
            return Haendelse.Query_DB_Id_S_Id_LokalId_SW (
                    base.GetTable<Haendelse>(), 
                    db_id, s_id, lokalid);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_LokalId_Ydernr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_Ydernr (IQueryable<Haendelse> q, 
                string db_id, int s_id, string lokalid, string ydernr)
        {
            // Four values, db_id, s_id, lokalid and ydernr, go through with q. lokalid and ydernr
            // are both strings, so swapping them still compiles.
            return Haendelse.Query_DB_Id_S_Id_LokalId_Ydernr (q, 
                    db_id, s_id, lokalid, ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_LokalId_Ydernr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_Ydernr (
                string db_id, int s_id, string lokalid, string ydernr)
        {
            // Table-based four-value Haendelse filter, built fresh from this context's table on
            // every call.
            return Haendelse.Query_DB_Id_S_Id_LokalId_Ydernr (
                    base.GetTable<Haendelse>(), 
                    db_id, s_id, lokalid, ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id, S_Id, LokalId
        // order  : ydernr
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_Ydernr_B(IQueryable<Haendelse> q, 
                string db_id, int s_id, string lokalid, string from_ydernr, string to_ydernr)
        {
            // Three fixed values followed by a bounded ydernr pair. Tracing (q, "D", 2, "L",
            // "100", "200") gives Query_DB_Id_S_Id_LokalId_Ydernr_B(q, "D", 2, "L", "100", "200").
            return Haendelse.Query_DB_Id_S_Id_LokalId_Ydernr_B(q, 
                    db_id, s_id, lokalid, from_ydernr, to_ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id, S_Id, LokalId
        // order  : ydernr
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_Ydernr_B(
                string db_id, int s_id, string lokalid, string from_ydernr, string to_ydernr)
        {
            // Same forwarding as the chained overload, with GetTable<Haendelse>() as the source.
            return Haendelse.Query_DB_Id_S_Id_LokalId_Ydernr_B(
                    base.GetTable<Haendelse>(), 
                    db_id, s_id, lokalid, from_ydernr, to_ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_LokalId_Ydernr_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_Ydernr_SW (IQueryable<Haendelse> q, 
                string db_id, int s_id, string lokalid, string ydernr)
        {
            // Chained _SW variant of the four-value filter. The arguments reach the static method
            // in the order received.
            return Haendelse.Query_DB_Id_S_Id_LokalId_Ydernr_SW (q, 
                    db_id, s_id, lokalid, ydernr);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id_LokalId_Ydernr_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_DB_Id_S_Id_LokalId_Ydernr_SW (
                string db_id, int s_id, string lokalid, string ydernr)
        {
            // Table-based _SW variant of the four-value Haendelse filter.
            return Haendelse.Query_DB_Id_S_Id_LokalId_Ydernr_SW (
                    base.GetTable<Haendelse>(), 
                    db_id, s_id, lokalid, ydernr);
        }

        // ---------------------------------------------
        // fields : Opdateret
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Opdateret (IQueryable<Haendelse> q, 
                DateTime opdateret)
        {
            // One DateTime opdateret, forwarded with q to the Haendelse static method.
            return Haendelse.Query_Opdateret (q, 
                    opdateret);
        }

        // ---------------------------------------------
        // fields : Opdateret
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Opdateret (
                DateTime opdateret)
        {
            // Starts from the Haendelse table and one opdateret value. Execution waits until
            // enumeration.
            return Haendelse.Query_Opdateret (
                    base.GetTable<Haendelse>(), opdateret);
        }

        // ---------------------------------------------
        // fields : Opdateret
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Opdateret_B(IQueryable<Haendelse> q, 
                DateTime from_opdateret, DateTime to_opdateret)
        {
            // Both opdateret bounds are passed in order. A call with (q, from, to) becomes
            // Query_Opdateret_B(q, from, to).
            return Haendelse.Query_Opdateret_B(q, 
                    from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : Opdateret
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Opdateret_B(
                DateTime from_opdateret, DateTime to_opdateret)
        {
            // Table-based bounded opdateret filter over Haendelse.
            return Haendelse.Query_Opdateret_B(
                    base.GetTable<Haendelse>(), 
                    from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : Cpr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr (IQueryable<Haendelse> q, 
                int cpr)
        {
            // cpr is typed int here, so a value with leading zeros reaches the static method
            // without them. q is passed through as the source.
            return Haendelse.Query_Cpr (q, 
                    cpr);
        }

        // ---------------------------------------------
        // fields : Cpr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr (
                int cpr)
        {
            // Table-based Cpr filter with a single int, starting from GetTable<Haendelse>().
            return Haendelse.Query_Cpr (
                    base.GetTable<Haendelse>(), cpr);
        }

        // ---------------------------------------------
        // fields : Cpr
        // order  : cpr
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr_B(IQueryable<Haendelse> q, 
                int from_cpr, int to_cpr)
        {
            // Both int bounds go through unchanged, so (q, 100, 200) becomes Query_Cpr_B(q, 100,
            // 200).
            return Haendelse.Query_Cpr_B(q, 
                    from_cpr, to_cpr);
        }

        // ---------------------------------------------
        // fields : Cpr
        // order  : cpr
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr_B(
                int from_cpr, int to_cpr)
        {
            // Table-based bounded Cpr filter. The two ints keep their order.
            return Haendelse.Query_Cpr_B(
                    base.GetTable<Haendelse>(), 
                    from_cpr, to_cpr);
        }

        // ---------------------------------------------
        // fields : Cpr_Haendelseskode
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr_HaendelsesKode (IQueryable<Haendelse> q, 
                int cpr, string haendelseskode)
        {
            // int cpr then string haendelseskode, after q. The method name uses HaendelsesKode and
            // the static method shares that exact spelling.
            return Haendelse.Query_Cpr_HaendelsesKode (q, 
                    cpr, haendelseskode);
        }

        // ---------------------------------------------
        // fields : Cpr_Haendelseskode
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr_HaendelsesKode (
                int cpr, string haendelseskode)
        {
            // Table-based form of the cpr plus haendelseskode filter.
            return Haendelse.Query_Cpr_HaendelsesKode (
                    base.GetTable<Haendelse>(), 
                    cpr, haendelseskode);
        }

        // ---------------------------------------------
        // fields : Cpr
        // order  : haendelseskode
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr_HaendelsesKode_B(IQueryable<Haendelse> q, 
                int cpr, string from_haendelseskode, string to_haendelseskode)
        {
            // cpr is fixed and haendelseskode is bounded. For example, (q, 5, "A", "F") becomes
            // Query_Cpr_HaendelsesKode_B(q, 5, "A", "F").
            return Haendelse.Query_Cpr_HaendelsesKode_B(q, 
                    cpr, from_haendelseskode, to_haendelseskode);
        }

        // ---------------------------------------------
        // fields : Cpr
        // order  : haendelseskode
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr_HaendelsesKode_B(
                int cpr, string from_haendelseskode, string to_haendelseskode)
        {
            // Uses the Haendelse table as the source, with the same three arguments as the chained
            // overload.
            return Haendelse.Query_Cpr_HaendelsesKode_B(
                    base.GetTable<Haendelse>(), 
                    cpr, from_haendelseskode, to_haendelseskode);
        }

        // ---------------------------------------------
        // fields : Cpr, Haendelseskode_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr_HaendelsesKode_SW (IQueryable<Haendelse> q, 
                int cpr, string haendelseskode)
        {
            // Chained _SW form taking cpr and a haendelseskode string, both forwarded as is.
            return Haendelse.Query_Cpr_HaendelsesKode_SW (q, 
                    cpr, haendelseskode);
        }

        // ---------------------------------------------
        // fields : Cpr, Haendelseskode_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Cpr_HaendelsesKode_SW (
                int cpr, string haendelseskode)
        {
            // Table-based _SW form for cpr and haendelseskode.
            return Haendelse.Query_Cpr_HaendelsesKode_SW (
                    base.GetTable<Haendelse>(), 
                    cpr, haendelseskode);
        }

        // ---------------------------------------------
        // fields : Ydernr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr (IQueryable<Haendelse> q, 
                string ydernr)
        {
            // Forwards a ydernr string with q. This filter can be chained with QHaendelse_Cpr by
            // passing one's result as the other's q.
            return Haendelse.Query_Ydernr (q, 
                    ydernr);
        }

        // ---------------------------------------------
        // fields : Ydernr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr (
                string ydernr)
        {
            // Table-based ydernr filter over GetTable<Haendelse>().
            return Haendelse.Query_Ydernr (
                    base.GetTable<Haendelse>(), ydernr);
        }

        // ---------------------------------------------
        // fields : Ydernr
        // order  : ydernr
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_B(IQueryable<Haendelse> q, 
                string from_ydernr, string to_ydernr)
        {
            // Two ydernr strings, passed in order. A call with (q, "1", "9") becomes
            // Query_Ydernr_B(q, "1", "9").
            return Haendelse.Query_Ydernr_B(q, 
                    from_ydernr, to_ydernr);
        }

        // ---------------------------------------------
        // fields : Ydernr
        // order  : ydernr
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_B(
                string from_ydernr, string to_ydernr)
        {
            // Table-based bounded ydernr filter on Haendelse.
            return Haendelse.Query_Ydernr_B(
                    base.GetTable<Haendelse>(), 
                    from_ydernr, to_ydernr);
        }

        // ---------------------------------------------
        // fields : Ydernr_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_SW (IQueryable<Haendelse> q, 
                string ydernr)
        {
            // Chained _SW ydernr filter, with the same parameters as QHaendelse_Ydernr.
            return Haendelse.Query_Ydernr_SW (q, 
                    ydernr);
        }

        // ---------------------------------------------
        // fields : Ydernr_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_SW (
                string ydernr)
        {
            // Table-based _SW ydernr filter.
            return Haendelse.Query_Ydernr_SW (
                    base.GetTable<Haendelse>(), ydernr);
        }

        // ---------------------------------------------
        // fields : Ydernr_Cpr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr (IQueryable<Haendelse> q, 
                string ydernr, int cpr)
        {
            // Here the order is ydernr first and cpr second, the reverse of the Cpr-led methods
            // above. The types differ, so a swapped call fails to compile.
            return Haendelse.Query_Ydernr_Cpr (q, 
                    ydernr, cpr);
        }

        // ---------------------------------------------
        // fields : Ydernr_Cpr
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr (
                string ydernr, int cpr)
        {
            // Table-based ydernr plus cpr filter on Haendelse.
            return Haendelse.Query_Ydernr_Cpr (
                    base.GetTable<Haendelse>(), ydernr, cpr);
        }

        // ---------------------------------------------
        // fields : Ydernr
        // order  : cpr
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_B(IQueryable<Haendelse> q, 
                string ydernr, int from_cpr, int to_cpr)
        {
            // ydernr is fixed and cpr is bounded. Tracing (q, "Y", 10, 20) gives
            // Query_Ydernr_Cpr_B(q, "Y", 10, 20).
            return Haendelse.Query_Ydernr_Cpr_B(q, 
                    ydernr, from_cpr, to_cpr);
        }

        // ---------------------------------------------
        // fields : Ydernr
        // order  : cpr
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_B(
                string ydernr, int from_cpr, int to_cpr)
        {
            // Same mapping, starting from the context's Haendelse table.
            return Haendelse.Query_Ydernr_Cpr_B(
                    base.GetTable<Haendelse>(), 
                    ydernr, from_cpr, to_cpr);
        }

        // ---------------------------------------------
        // fields : Ydernr, Cpr_Opdateret
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Opdateret (IQueryable<Haendelse> q, 
                string ydernr, int cpr, DateTime opdateret)
        {
            // Adds a single opdateret value to ydernr and cpr; all three follow q.
            return Haendelse.Query_Ydernr_Cpr_Opdateret (q, 
                    ydernr, cpr, opdateret);
        }

        // ---------------------------------------------
        // fields : Ydernr, Cpr_Opdateret
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Opdateret (
                string ydernr, int cpr, DateTime opdateret)
        {
            // Table-based three-value filter with opdateret.
            return Haendelse.Query_Ydernr_Cpr_Opdateret (
                    base.GetTable<Haendelse>(), 
                    ydernr, cpr, opdateret);
        }

        // ---------------------------------------------
        // fields : Ydernr, Cpr
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Opdateret_B(IQueryable<Haendelse> q, 
                string ydernr, int cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            // ydernr and cpr are fixed and opdateret is bounded. For example, (q, "Y", 3, a, b)
            // becomes Query_Ydernr_Cpr_Opdateret_B(q, "Y", 3, a, b).
            return Haendelse.Query_Ydernr_Cpr_Opdateret_B(q, 
                    ydernr, cpr, from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : Ydernr, Cpr
        // order  : opdateret
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Opdateret_B(
                string ydernr, int cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            // Uses GetTable<Haendelse>() as the source, with the same argument order as the
            // chained overload.
            return Haendelse.Query_Ydernr_Cpr_Opdateret_B(
                    base.GetTable<Haendelse>(), 
                    ydernr, cpr, from_opdateret, to_opdateret);
        }

        // ---------------------------------------------
        // fields : Ydernr, Cpr_Modtaget
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Modtaget (IQueryable<Haendelse> q, 
                string ydernr, int cpr, DateTime modtaget)
        {
            // Same shape as the opdateret filter, but the DateTime goes to the Modtaget static
            // method. Both take (ydernr, cpr, DateTime), so picking the wrong one still compiles.
            return Haendelse.Query_Ydernr_Cpr_Modtaget (q, 
                    ydernr, cpr, modtaget);
        }

        // ---------------------------------------------
        // fields : Ydernr, Cpr_Modtaget
        // order  : 
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Modtaget (
                string ydernr, int cpr, DateTime modtaget)
        {
            // Table-based ydernr, cpr and modtaget filter.
            return Haendelse.Query_Ydernr_Cpr_Modtaget (
                    base.GetTable<Haendelse>(), 
                    ydernr, cpr, modtaget);
        }

        // ---------------------------------------------
        // fields : Ydernr, Cpr
        // order  : modtaget
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Modtaget_B(IQueryable<Haendelse> q, 
                string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            // modtaget is the bounded pair after the fixed ydernr and cpr. Tracing (q, "Y", 3, a,
            // b) gives Query_Ydernr_Cpr_Modtaget_B(q, "Y", 3, a, b).
            return Haendelse.Query_Ydernr_Cpr_Modtaget_B(q, 
                    ydernr, cpr, from_modtaget, to_modtaget);
        }

        // ---------------------------------------------
        // fields : Ydernr, Cpr
        // order  : modtaget
        // ---------------------------------------------
        public IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Modtaget_B(
                string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            // Same forwarding as above, with the context's Haendelse table as the source.
            return Haendelse.Query_Ydernr_Cpr_Modtaget_B(
                    base.GetTable<Haendelse>(), 
                    ydernr, cpr, from_modtaget, to_modtaget);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id (IQueryable<ElektroniskPost> q, 
                string db_id)
        {
            // Switches to ElektroniskPost, so q must be an IQueryable<ElektroniskPost>. db_id is
            // forwarded as given.
            return ElektroniskPost.Query_DB_Id (q, 
                    db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id (
                string db_id)
        {
            // Table-based db_id filter over GetTable<ElektroniskPost>().
            return ElektroniskPost.Query_DB_Id (
                    base.GetTable<ElektroniskPost>(), db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : db_id
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_B(IQueryable<ElektroniskPost> q, 
                string from_db_id, string to_db_id)
        {
            // Both db_id bounds reach ElektroniskPost.Query_DB_Id_B in the given order.
            return ElektroniskPost.Query_DB_Id_B(q, 
                    from_db_id, to_db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : db_id
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_B(
                string from_db_id, string to_db_id)
        {
            // Table-based bounded db_id filter on ElektroniskPost.
            return ElektroniskPost.Query_DB_Id_B(
                    base.GetTable<ElektroniskPost>(), 
                    from_db_id, to_db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_SW (IQueryable<ElektroniskPost> q, 
                string db_id)
        {
            // Chained _SW db_id filter for ElektroniskPost; it has the same signature as the
            // exact-match version.
            return ElektroniskPost.Query_DB_Id_SW (q, 
                    db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_SW
        // order  : 
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_SW (
                string db_id)
        {
            // Table-based _SW db_id filter on ElektroniskPost.
            return ElektroniskPost.Query_DB_Id_SW (
                    base.GetTable<ElektroniskPost>(), db_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_S_Id (IQueryable<ElektroniskPost> q, 
                string db_id, int s_id)
        {
            // db_id then s_id, forwarded with q to ElektroniskPost.Query_DB_Id_S_Id.
            return ElektroniskPost.Query_DB_Id_S_Id (q, 
                    db_id, s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id_S_Id
        // order  : 
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_S_Id (
                string db_id, int s_id)
        {
            // Table-based db_id plus s_id filter on ElektroniskPost, built from this context's
            // table.
            return ElektroniskPost.Query_DB_Id_S_Id (
                    base.GetTable<ElektroniskPost>(), 
                    db_id, s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : s_id
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_S_Id_B(IQueryable<ElektroniskPost> q, 
                string db_id, int from_s_id, int to_s_id)
        {
            // db_id is fixed and s_id is bounded. For example, (q, "E", 1, 50) becomes
            // Query_DB_Id_S_Id_B(q, "E", 1, 50).
            return ElektroniskPost.Query_DB_Id_S_Id_B(q, 
                    db_id, from_s_id, to_s_id);
        }

        // ---------------------------------------------
        // fields : DB_Id
        // order  : s_id
        // ---------------------------------------------
        public IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_S_Id_B(
                string db_id, int from_s_id, int to_s_id)
        {
            // The last pair in the region: it uses the ElektroniskPost table as the source, and
            // like the rest it returns a deferred query that runs only when enumerated.
            return ElektroniskPost.Query_DB_Id_S_Id_B(
                    base.GetTable<ElektroniskPost>(), 
                    db_id, from_s_id, to_s_id);
        }
        #endregion
    }
    // --------------------------------------------- 
    // end class CentralTabellerContext
    // ---------------------------------------------
}
