/*
 * Gives the LINQ to SQL data context named query entry points for LaboratorieVaerdi and Medicin
 * rows. Each one forwards to the static Query_… method with the same suffix on the entity type.
 * Most criteria come as a pair: one overload takes an existing IQueryable and passes it on
 * unchanged, and the other starts from this context's GetTable<T>(), the whole mapped table.
 * Because every method returns IQueryable<T>, a caller can start with a table-based overload and
 * feed its result as q into further q-overloads to stack criteria. No method here keeps state of
 * its own, and nothing but the context is shared.
 */
using System;
using System.Linq;

namespace SentinelLib.Database.SentinelLokal
{
    public partial class FasteTabellerContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// This is the only LaboratorieVaerdi method in this class with no q overload, so it always
        /// starts from the full LaboratorieVaerdi table. An already narrowed query cannot be passed
        /// in. Call this first and chain other q-overloads onto its result instead.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_SW(string cpr)
        {
            return LaboratorieVaerdi.Query_Cpr_SW(this.GetTable<LaboratorieVaerdi>(), cpr);
        }

        /// <summary>
        /// This overload never touches the context; q goes straight to Query_Cpr_Kode, so the
        /// result depends on whatever q was built from. For example,
        /// QLaboratorieVaerdi_Cpr_Kode(QLaboratorieVaerdi_Ydernr(y), cpr, kode) applies the
        /// Cpr_Kode criterion on top of the Ydernr one.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode(IQueryable<LaboratorieVaerdi> q, string cpr, string kode)
        {
            return LaboratorieVaerdi.Query_Cpr_Kode(q, cpr, kode);
        }
        /// <summary>
        /// GetTable&lt;LaboratorieVaerdi&gt;() yields the context's Table&lt;LaboratorieVaerdi&gt;,
        /// an IQueryable over every mapped row, so no earlier filter is carried into
        /// Query_Cpr_Kode. A query rooted in this context runs through it when enumerated, so the
        /// context must still be alive at that point.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode(string cpr, string kode)
        {
            return LaboratorieVaerdi.Query_Cpr_Kode(this.GetTable<LaboratorieVaerdi>(), cpr, kode);
        }

        /// <summary>
        /// In a _B method the from_ and to_ values are forwarded by position in that order.
        /// Swapping them changes what Query_Cpr_Kode_B receives, because nothing here reorders or
        /// checks them. cpr stays a single value; only kode gets two ends.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode_B(IQueryable<LaboratorieVaerdi> q, string cpr, string from_kode, string to_kode)
        {
            return LaboratorieVaerdi.Query_Cpr_Kode_B(q, cpr, from_kode, to_kode);
        }
        /// <summary>
        /// Same two-ended kode criterion, begun from the full table. GetTable is called again on
        /// every call rather than reused from a field.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode_B(string cpr, string from_kode, string to_kode)
        {
            return LaboratorieVaerdi.Query_Cpr_Kode_B(this.GetTable<LaboratorieVaerdi>(), cpr, from_kode, to_kode);
        }

        /// <summary>
        /// _SW methods take the same single-value arguments as the plain Cpr_Kode pair. They differ
        /// only in which static LaboratorieVaerdi method receives them, and the order (q, cpr,
        /// kode) is kept unchanged.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode_SW(IQueryable<LaboratorieVaerdi> q, string cpr, string kode)
        {
            return LaboratorieVaerdi.Query_Cpr_Kode_SW(q, cpr, kode);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode_SW(string cpr, string kode)
        {
            return LaboratorieVaerdi.Query_Cpr_Kode_SW(this.GetTable<LaboratorieVaerdi>(), cpr, kode);
        }

        /// <summary>
        /// Nothing here checks ydernr for null or empty. How such input is treated is left entirely
        /// to LaboratorieVaerdi.Query_Ydernr.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr(IQueryable<LaboratorieVaerdi> q, string ydernr)
        {
            return LaboratorieVaerdi.Query_Ydernr(q, ydernr);
        }
        /// <summary>
        /// A typical chain starts here, for example QLaboratorieVaerdi_Ydernr(y) followed by
        /// QLaboratorieVaerdi_Ydernr_Cpr_Opdateret(q, y, cpr, t). The second call needs y again,
        /// because nothing carries arguments over from an earlier call.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr(string ydernr)
        {
            return LaboratorieVaerdi.Query_Ydernr(this.GetTable<LaboratorieVaerdi>(), ydernr);
        }

        /// <summary>
        /// The range applies to ydernr alone. Both ends are strings, so passing them in the wrong
        /// order compiles without complaint.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_B(IQueryable<LaboratorieVaerdi> q, string from_ydernr, string to_ydernr)
        {
            return LaboratorieVaerdi.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_B(string from_ydernr, string to_ydernr)
        {
            return LaboratorieVaerdi.Query_Ydernr_B(this.GetTable<LaboratorieVaerdi>(), from_ydernr, to_ydernr);
        }

        /// <summary>
        /// The q overload of the _SW form lets this criterion be added after other filters without
        /// restarting from the table.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_SW(IQueryable<LaboratorieVaerdi> q, string ydernr)
        {
            return LaboratorieVaerdi.Query_Ydernr_SW(q, ydernr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_SW(string ydernr)
        {
            return LaboratorieVaerdi.Query_Ydernr_SW(this.GetTable<LaboratorieVaerdi>(), ydernr);
        }

        /// <summary>
        /// Ydernr_Cpr takes two strings in the order ydernr, then cpr, the reverse of the Cpr-first
        /// methods above. Because both are strings, a call with the two swapped still compiles.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr(IQueryable<LaboratorieVaerdi> q, string ydernr, string cpr)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr(q, ydernr, cpr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr(string ydernr, string cpr)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr(this.GetTable<LaboratorieVaerdi>(), ydernr, cpr);
        }

        /// <summary>
        /// Every _B method in this class puts its range on the last field in its name. Here that is
        /// cpr, while ydernr stays a single value.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_B(IQueryable<LaboratorieVaerdi> q, string ydernr, string from_cpr, string to_cpr)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_B(this.GetTable<LaboratorieVaerdi>(), ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// Same arguments as QLaboratorieVaerdi_Ydernr_Cpr, routed to Query_Ydernr_Cpr_SW instead.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_SW(IQueryable<LaboratorieVaerdi> q, string ydernr, string cpr)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_SW(string ydernr, string cpr)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_SW(this.GetTable<LaboratorieVaerdi>(), ydernr, cpr);
        }

        /// <summary>
        /// opdateret is a DateTime, a value type, so it can never be null here. Every call supplies
        /// a concrete instant, and default(DateTime) arrives as DateTime.MinValue, not as an absent
        /// criterion. The value is passed on with its Kind untouched.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_Opdateret(IQueryable<LaboratorieVaerdi> q, string ydernr, string cpr, DateTime opdateret)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_Opdateret(string ydernr, string cpr, DateTime opdateret)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_Opdateret(this.GetTable<LaboratorieVaerdi>(), ydernr, cpr, opdateret);
        }

        /// <summary>
        /// from_opdateret and to_opdateret are forwarded as given, with no ordering check. A from
        /// later than its to reaches Query_Ydernr_Cpr_Opdateret_B unchanged.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_Opdateret_B(IQueryable<LaboratorieVaerdi> q, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_Opdateret_B(q, ydernr, cpr, from_opdateret, to_opdateret);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_Opdateret_B(string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_Opdateret_B(this.GetTable<LaboratorieVaerdi>(), ydernr, cpr, from_opdateret, to_opdateret);
        }

        /// <summary>
        /// The LokalId family grows in a fixed order: lokalid, then slettet, then ydernr, then cpr.
        /// Each longer method takes all the earlier criteria again as arguments.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId(IQueryable<LaboratorieVaerdi> q, string lokalid)
        {
            return LaboratorieVaerdi.Query_LokalId(q, lokalid);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId(string lokalid)
        {
            return LaboratorieVaerdi.Query_LokalId(this.GetTable<LaboratorieVaerdi>(), lokalid);
        }

        /// <summary>
        /// Only lokalid gets two ends here; both are strings passed through by position.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_B(IQueryable<LaboratorieVaerdi> q, string from_lokalid, string to_lokalid)
        {
            return LaboratorieVaerdi.Query_LokalId_B(q, from_lokalid, to_lokalid);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_B(string from_lokalid, string to_lokalid)
        {
            return LaboratorieVaerdi.Query_LokalId_B(this.GetTable<LaboratorieVaerdi>(), from_lokalid, to_lokalid);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_SW(IQueryable<LaboratorieVaerdi> q, string lokalid)
        {
            return LaboratorieVaerdi.Query_LokalId_SW(q, lokalid);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_SW(string lokalid)
        {
            return LaboratorieVaerdi.Query_LokalId_SW(this.GetTable<LaboratorieVaerdi>(), lokalid);
        }

        /// <summary>
        /// slettet is a non-nullable bool, so each call fixes it to either true or false. This
        /// signature offers no "either" value for that criterion.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet(IQueryable<LaboratorieVaerdi> q, string lokalid, bool slettet)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet(q, lokalid, slettet);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet(string lokalid, bool slettet)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet(this.GetTable<LaboratorieVaerdi>(), lokalid, slettet);
        }

        /// <summary>
        /// ydernr is appended after lokalid and slettet. The bool sits between the two strings, so
        /// swapping lokalid and ydernr still compiles.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr(IQueryable<LaboratorieVaerdi> q, string lokalid, bool slettet, string ydernr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr(string lokalid, bool slettet, string ydernr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr(this.GetTable<LaboratorieVaerdi>(), lokalid, slettet, ydernr);
        }

        /// <summary>
        /// The range falls on ydernr, the last named field, while lokalid and slettet stay fixed
        /// single values.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_B(IQueryable<LaboratorieVaerdi> q, string lokalid, bool slettet, string from_ydernr, string to_ydernr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_B(q, lokalid, slettet, from_ydernr, to_ydernr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_B(string lokalid, bool slettet, string from_ydernr, string to_ydernr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_B(this.GetTable<LaboratorieVaerdi>(), lokalid, slettet, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// Same arguments as QLaboratorieVaerdi_LokalId_Slettet_Ydernr, handed to the _SW static
        /// method.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_SW(IQueryable<LaboratorieVaerdi> q, string lokalid, bool slettet, string ydernr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_SW(q, lokalid, slettet, ydernr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_SW(string lokalid, bool slettet, string ydernr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_SW(this.GetTable<LaboratorieVaerdi>(), lokalid, slettet, ydernr);
        }

        /// <summary>
        /// This is the longest LaboratorieVaerdi chain, with four criteria in the order lokalid,
        /// slettet, ydernr, cpr. ydernr and cpr are adjacent strings, so mixing them up compiles
        /// silently.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_Cpr(IQueryable<LaboratorieVaerdi> q, string lokalid, bool slettet, string ydernr, string cpr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_Cpr(q, lokalid, slettet, ydernr, cpr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_Cpr(string lokalid, bool slettet, string ydernr, string cpr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_Cpr(this.GetTable<LaboratorieVaerdi>(), lokalid, slettet, ydernr, cpr);
        }

        /// <summary>
        /// from_cpr and to_cpr form the range; lokalid, slettet and ydernr are passed as exact
        /// single values ahead of them.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_Cpr_B(IQueryable<LaboratorieVaerdi> q, string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_Cpr_B(q, lokalid, slettet, ydernr, from_cpr, to_cpr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_Cpr_B(string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_Cpr_B(this.GetTable<LaboratorieVaerdi>(), lokalid, slettet, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// The q overload lets a LokalId-based filter be layered onto a query that was already
        /// narrowed elsewhere.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_Cpr_SW(IQueryable<LaboratorieVaerdi> q, string lokalid, bool slettet, string ydernr, string cpr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_Cpr_SW(q, lokalid, slettet, ydernr, cpr);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_LokalId_Slettet_Ydernr_Cpr_SW(string lokalid, bool slettet, string ydernr, string cpr)
        {
            return LaboratorieVaerdi.Query_LokalId_Slettet_Ydernr_Cpr_SW(this.GetTable<LaboratorieVaerdi>(), lokalid, slettet, ydernr, cpr);
        }

        /// <summary>
        /// db_id is a string and brev_id is an int. Because brev_id cannot be null, a 0 is passed
        /// on as a real value rather than as "not given".
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id(IQueryable<LaboratorieVaerdi> q, string db_id, int brev_id)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id(q, db_id, brev_id);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id(string db_id, int brev_id)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id(this.GetTable<LaboratorieVaerdi>(), db_id, brev_id);
        }

        /// <summary>
        /// The range is on the int brev_id. For example, from_brev_id 10 and to_brev_id 20 reach
        /// Query_DB_Id_Brev_Id_B as 10, then 20, with db_id fixed.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id_B(IQueryable<LaboratorieVaerdi> q, string db_id, int from_brev_id, int to_brev_id)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id_B(q, db_id, from_brev_id, to_brev_id);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id_B(string db_id, int from_brev_id, int to_brev_id)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id_B(this.GetTable<LaboratorieVaerdi>(), db_id, from_brev_id, to_brev_id);
        }

        /// <summary>
        /// lokalid is added after db_id and brev_id, in the same argument order the name lists.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id_LokalId(IQueryable<LaboratorieVaerdi> q, string db_id, int brev_id, string lokalid)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id_LokalId(q, db_id, brev_id, lokalid);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id_LokalId(string db_id, int brev_id, string lokalid)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id_LokalId(this.GetTable<LaboratorieVaerdi>(), db_id, brev_id, lokalid);
        }

        /// <summary>
        /// Two-ended lokalid with db_id and brev_id held fixed; string ends are passed by position,
        /// unchecked.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id_LokalId_B(IQueryable<LaboratorieVaerdi> q, string db_id, int brev_id, string from_lokalid, string to_lokalid)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id_LokalId_B(q, db_id, brev_id, from_lokalid, to_lokalid);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id_LokalId_B(string db_id, int brev_id, string from_lokalid, string to_lokalid)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id_LokalId_B(this.GetTable<LaboratorieVaerdi>(), db_id, brev_id, from_lokalid, to_lokalid);
        }

        /// <summary>
        /// Same arguments as the DB_Id_Brev_Id_LokalId pair, routed to the _SW static method.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id_LokalId_SW(IQueryable<LaboratorieVaerdi> q, string db_id, int brev_id, string lokalid)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id_LokalId_SW(q, db_id, brev_id, lokalid);
        }
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_DB_Id_Brev_Id_LokalId_SW(string db_id, int brev_id, string lokalid)
        {
            return LaboratorieVaerdi.Query_DB_Id_Brev_Id_LokalId_SW(this.GetTable<LaboratorieVaerdi>(), db_id, brev_id, lokalid);
        }

        /// <summary>
        /// Medicin methods follow the same pair pattern but start from GetTable&lt;Medicin&gt;().
        /// Because q is typed IQueryable&lt;Medicin&gt;, the compiler keeps a Medicin query out of
        /// the LaboratorieVaerdi methods and the reverse.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id(IQueryable<Medicin> q, string db_id)
        {
            return Medicin.Query_DB_Id(q, db_id);
        }
        public IQueryable<Medicin> QMedicin_DB_Id(string db_id)
        {
            return Medicin.Query_DB_Id(this.GetTable<Medicin>(), db_id);
        }

        /// <summary>
        /// Both ends of the db_id range are strings and are forwarded in from, then to order.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_B(IQueryable<Medicin> q, string from_db_id, string to_db_id)
        {
            return Medicin.Query_DB_Id_B(q, from_db_id, to_db_id);
        }
        public IQueryable<Medicin> QMedicin_DB_Id_B(string from_db_id, string to_db_id)
        {
            return Medicin.Query_DB_Id_B(this.GetTable<Medicin>(), from_db_id, to_db_id);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_SW(IQueryable<Medicin> q, string db_id)
        {
            return Medicin.Query_DB_Id_SW(q, db_id);
        }
        public IQueryable<Medicin> QMedicin_DB_Id_SW(string db_id)
        {
            return Medicin.Query_DB_Id_SW(this.GetTable<Medicin>(), db_id);
        }

        /// <summary>
        /// s_id is an int after the string db_id, so a value for it can never be null.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id(IQueryable<Medicin> q, string db_id, int s_id)
        {
            return Medicin.Query_DB_Id_S_Id(q, db_id, s_id);
        }
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id(string db_id, int s_id)
        {
            return Medicin.Query_DB_Id_S_Id(this.GetTable<Medicin>(), db_id, s_id);
        }

        /// <summary>
        /// The range is on s_id. For example, from_s_id 1 and to_s_id 5 are handed on as 1, then 5,
        /// with db_id unchanged.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_B(IQueryable<Medicin> q, string db_id, int from_s_id, int to_s_id)
        {
            return Medicin.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
        }
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id)
        {
            return Medicin.Query_DB_Id_S_Id_B(this.GetTable<Medicin>(), db_id, from_s_id, to_s_id);
        }

        /// <summary>
        /// The DateTime goes through exactly as given, Kind included. No conversion to or from UTC
        /// happens in this class.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Opdateret(IQueryable<Medicin> q, DateTime opdateret)
        {
            return Medicin.Query_Opdateret(q, opdateret);
        }
        public IQueryable<Medicin> QMedicin_Opdateret(DateTime opdateret)
        {
            return Medicin.Query_Opdateret(this.GetTable<Medicin>(), opdateret);
        }

        /// <summary>
        /// Both ends are non-nullable DateTime values, so an open-ended range has to be expressed
        /// with concrete bounds such as DateTime.MinValue or DateTime.MaxValue.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Opdateret_B(IQueryable<Medicin> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Medicin.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }
        public IQueryable<Medicin> QMedicin_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret)
        {
            return Medicin.Query_Opdateret_B(this.GetTable<Medicin>(), from_opdateret, to_opdateret);
        }

        /// <summary>
        /// synkgodkendtregel is a plain int, so every call fixes a specific value for it alongside
        /// opdateret.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
        }
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel(DateTime opdateret, int synkgodkendtregel)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel(this.GetTable<Medicin>(), opdateret, synkgodkendtregel);
        }

        /// <summary>
        /// The range is on synkgodkendtregel, the last named field; opdateret stays a single
        /// instant.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_B(IQueryable<Medicin> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
        }
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_B(DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_B(this.GetTable<Medicin>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
        }

        /// <summary>
        /// ydernr is appended after the time and int criteria; argument order follows the name
        /// exactly.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
        }
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr(DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr(this.GetTable<Medicin>(), opdateret, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Only ydernr has two ends here; opdateret and synkgodkendtregel are single fixed values.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
        }
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_B(DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(this.GetTable<Medicin>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
        }
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(this.GetTable<Medicin>(), opdateret, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// This is the longest Medicin chain: opdateret, synkgodkendtregel, ydernr, cpr. The two
        /// trailing strings can be swapped without a compile error.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
        }
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<Medicin>(), opdateret, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// from_cpr and to_cpr come last, following the rule that a range sits on the final named
        /// field.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
        }
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<Medicin>(), opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Medicin> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
        }
        public IQueryable<Medicin> QMedicin_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Medicin.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<Medicin>(), opdateret, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// This family starts from synkgodkendttidspunkt instead of opdateret. Both are DateTime,
        /// so passing one where the other is meant still compiles.
        /// </summary>
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt)
        {
            return Medicin.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
        }
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt(DateTime synkgodkendttidspunkt)
        {
            return Medicin.Query_SynkGodkendtTidspunkt(this.GetTable<Medicin>(), synkgodkendttidspunkt);
        }

        /// <summary>
        /// Two DateTime ends, forwarded in from, then to order, with no check that from precedes
        /// to.
        /// </summary>
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_B(IQueryable<Medicin> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
        }
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_B(DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_B(this.GetTable<Medicin>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
        }

        /// <summary>
        /// synkgodkendtregel follows the time value, the same pairing as in the
        /// Opdateret_SynkGodkendtRegel methods.
        /// </summary>
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
        }
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel(DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(this.GetTable<Medicin>(), synkgodkendttidspunkt, synkgodkendtregel);
        }

        /// <summary>
        /// The range sits on synkgodkendtregel, while synkgodkendttidspunkt stays a single instant.
        /// </summary>
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
        }
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(this.GetTable<Medicin>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
        }

        /// <summary>
        /// This method takes only a caller-supplied query. Start from GetTable&lt;Medicin&gt;() or
        /// from another QMedicin_* result and pass it in as q.
        /// </summary>
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }
    }
}
