/*
 * Builds LINQ to SQL queries over the Diagnose and Ydelse tables of this DataContext, with one
 * named method for each combination of key columns. Each wrapper passes either the caller's
 * IQueryable or the context's own table to a static Query_ method on the entity, and returns that
 * method's IQueryable unchanged. The wrappers send nothing to the database themselves; the query
 * runs wherever the entity method or the caller enumerates it. Key lists grow as prefixes, such as
 * LokalId, then LokalId_Slettet, then LokalId_Slettet_Ydernr, and the last key of a list may also
 * come in _B and _SW forms. The only state involved is the context itself, which the overloads
 * without q reach through GetTable.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace SentinelLib.Database.SentinelLokal
{
public partial class FasteTabellerContext : System.Data.Linq.DataContext
{
   /// <summary>
   /// Every method in this class only forwards to a static Query_ method on the entity type; the
   /// filtering itself lives there, so changing what a filter matches means changing the entity
   /// method, not these wrappers.
   /// </summary>
   /// <summary>
   /// Methods come in pairs: the overload taking q narrows a query the caller already built, and
   /// the overload without q starts from the whole table via GetTable. Keep both overloads'
   /// parameter lists in the same order so the pair stays interchangeable.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Cpr_Icd10Kode(System.Linq.IQueryable<Diagnose> q, string cpr, string icd10kode)
   {
       // This overload never touches this context, so q can be any IQueryable<Diagnose>, including
       // the result of another QDiagnose_ call. Its own result can in turn be passed as q again to
       // add further keys, since each call returns the same IQueryable<Diagnose> type it accepts.
       return Diagnose.Query_Cpr_Icd10Kode(q, cpr, icd10kode);
   }
   /// <summary>
   /// GetTable&lt;Diagnose&gt;() returns this context's Table&lt;Diagnose&gt;, so the result is
   /// bound to this context. It must be enumerated before the context is disposed, and any entities
   /// it loads are tracked by this context while object tracking is on.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Cpr_Icd10Kode(string cpr, string icd10kode)
   {
       return Diagnose.Query_Cpr_Icd10Kode(
               this.GetTable<Diagnose>(),
               cpr, icd10kode);
   }
   /// <summary>
   /// In the _B form the last key takes a from_ and a to_ value instead of one value, while the
   /// keys before it, here cpr, still take one value each. For example,
   /// QDiagnose_Cpr_Icd10Kode_B(c, "x1", "x2") on the q overload becomes
   /// Diagnose.Query_Cpr_Icd10Kode_B(q, c, "x1", "x2"), with the arguments in the same order.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Cpr_Icd10Kode_B(System.Linq.IQueryable<Diagnose> q, string cpr, string from_icd10kode, string to_icd10kode)
   {
       return Diagnose.Query_Cpr_Icd10Kode_B(q, cpr, from_icd10kode, to_icd10kode);
   }
   /// <summary>
   /// The table overload builds exactly the same call as the q overload, with
   /// GetTable&lt;Diagnose&gt;() in the first position. Calling the q overload with that table
   /// gives the same result.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Cpr_Icd10Kode_B(string cpr, string from_icd10kode, string to_icd10kode)
   {
       return Diagnose.Query_Cpr_Icd10Kode_B(
               this.GetTable<Diagnose>(),
               cpr, from_icd10kode, to_icd10kode);
   }
   /// <summary>
   /// The _SW form has the same parameters as the plain method, so either one can replace the other
   /// at a call site without changing the arguments. How the value is matched is decided only by
   /// Diagnose.Query_Cpr_Icd10Kode_SW.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Cpr_Icd10Kode_SW(System.Linq.IQueryable<Diagnose> q, string cpr, string icd10kode)
   {
       return Diagnose.Query_Cpr_Icd10Kode_SW(q, cpr, icd10kode);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_Cpr_Icd10Kode_SW(string cpr, string icd10kode)
   {
       return Diagnose.Query_Cpr_Icd10Kode_SW(
               this.GetTable<Diagnose>(),
               cpr, icd10kode);
   }
   /// <summary>
   /// Ydernr starts a second Diagnose chain: Ydernr, then Ydernr_Cpr, then Ydernr_Cpr_Opdateret.
   /// Each level adds one key to the end of the parameter list.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr(System.Linq.IQueryable<Diagnose> q, string ydernr)
   {
       return Diagnose.Query_Ydernr(q, ydernr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr(string ydernr)
   {
       return Diagnose.Query_Ydernr(
               this.GetTable<Diagnose>(),
               ydernr);
   }
   /// <summary>
   /// from_ydernr comes before to_ydernr in both overloads and in the Query_ call. Both are
   /// strings, so a call site that swaps them still compiles but passes the values the other way
   /// round to the entity method.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_B(System.Linq.IQueryable<Diagnose> q, string from_ydernr, string to_ydernr)
   {
       return Diagnose.Query_Ydernr_B(q, from_ydernr, to_ydernr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_B(string from_ydernr, string to_ydernr)
   {
       return Diagnose.Query_Ydernr_B(
               this.GetTable<Diagnose>(),
               from_ydernr, to_ydernr);
   }
   /// <summary>
   /// This is the _SW counterpart of QDiagnose_Ydernr and takes a single ydernr string, with
   /// nothing added or changed by the wrapper.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_SW(System.Linq.IQueryable<Diagnose> q, string ydernr)
   {
       return Diagnose.Query_Ydernr_SW(q, ydernr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_SW(string ydernr)
   {
       return Diagnose.Query_Ydernr_SW(
               this.GetTable<Diagnose>(),
               ydernr);
   }
   /// <summary>
   /// The parameter order follows the name: ydernr first, then cpr. Both are strings, so reversing
   /// them at a call site compiles silently and hands each value to the other parameter of
   /// Query_Ydernr_Cpr.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr(System.Linq.IQueryable<Diagnose> q, string ydernr, string cpr)
   {
       return Diagnose.Query_Ydernr_Cpr(q, ydernr, cpr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr(string ydernr, string cpr)
   {
       return Diagnose.Query_Ydernr_Cpr(
               this.GetTable<Diagnose>(),
               ydernr, cpr);
   }
   /// <summary>
   /// Only the final key, cpr, becomes a from/to pair, and ydernr stays one value. With ydernr "1",
   /// from_cpr "a" and to_cpr "m", the table overload calls
   /// Diagnose.Query_Ydernr_Cpr_B(GetTable&lt;Diagnose&gt;(), "1", "a", "m").
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_B(System.Linq.IQueryable<Diagnose> q, string ydernr, string from_cpr, string to_cpr)
   {
       return Diagnose.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
   {
       return Diagnose.Query_Ydernr_Cpr_B(
               this.GetTable<Diagnose>(),
               ydernr, from_cpr, to_cpr);
   }
   /// <summary>
   /// Here ydernr is a single value and cpr is passed to the _SW entity method, in that order.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_SW(System.Linq.IQueryable<Diagnose> q, string ydernr, string cpr)
   {
       return Diagnose.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_SW(string ydernr, string cpr)
   {
       return Diagnose.Query_Ydernr_Cpr_SW(
               this.GetTable<Diagnose>(),
               ydernr, cpr);
   }
   /// <summary>
   /// Opdateret is a DateTime, so this level has a _B form but no _SW form. In this class, _SW
   /// forms appear only where the last key is a string.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_Opdateret(System.Linq.IQueryable<Diagnose> q, string ydernr, string cpr, System.DateTime opdateret)
   {
       return Diagnose.Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_Opdateret(string ydernr, string cpr, System.DateTime opdateret)
   {
       return Diagnose.Query_Ydernr_Cpr_Opdateret(
               this.GetTable<Diagnose>(),
               ydernr, cpr, opdateret);
   }
   /// <summary>
   /// from_opdateret and to_opdateret are passed through unchanged. The wrapper does not check
   /// their Kind or whether from is later than to; any such handling is up to
   /// Diagnose.Query_Ydernr_Cpr_Opdateret_B.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_Opdateret_B(System.Linq.IQueryable<Diagnose> q, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
   {
       return Diagnose.Query_Ydernr_Cpr_Opdateret_B(q, ydernr, cpr, from_opdateret, to_opdateret);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_Ydernr_Cpr_Opdateret_B(string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
   {
       return Diagnose.Query_Ydernr_Cpr_Opdateret_B(
               this.GetTable<Diagnose>(),
               ydernr, cpr, from_opdateret, to_opdateret);
   }
   /// <summary>
   /// LokalId starts a third Diagnose chain: LokalId, LokalId_Slettet, LokalId_Slettet_Ydernr and
   /// LokalId_Slettet_Ydernr_Cpr.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId(System.Linq.IQueryable<Diagnose> q, string lokalid)
   {
       return Diagnose.Query_LokalId(q, lokalid);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId(string lokalid)
   {
       return Diagnose.Query_LokalId(
               this.GetTable<Diagnose>(),
               lokalid);
   }
   /// <summary>
   /// This is the range form for the single LokalId key, so both strings, from_lokalid and
   /// to_lokalid, apply to that one key.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_B(System.Linq.IQueryable<Diagnose> q, string from_lokalid, string to_lokalid)
   {
       return Diagnose.Query_LokalId_B(q, from_lokalid, to_lokalid);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_B(string from_lokalid, string to_lokalid)
   {
       return Diagnose.Query_LokalId_B(
               this.GetTable<Diagnose>(),
               from_lokalid, to_lokalid);
   }
   /// <summary>
   /// This uses the same lokalid argument as QDiagnose_LokalId, so a caller can switch between the
   /// two without touching the arguments.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_SW(System.Linq.IQueryable<Diagnose> q, string lokalid)
   {
       return Diagnose.Query_LokalId_SW(q, lokalid);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_SW(string lokalid)
   {
       return Diagnose.Query_LokalId_SW(
               this.GetTable<Diagnose>(),
               lokalid);
   }
   /// <summary>
   /// slettet is a bool, so this level has neither a _B nor an _SW form. Those forms come back at
   /// the next level, where ydernr is the last key.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet(System.Linq.IQueryable<Diagnose> q, string lokalid, bool slettet)
   {
       return Diagnose.Query_LokalId_Slettet(q, lokalid, slettet);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet(string lokalid, bool slettet)
   {
       return Diagnose.Query_LokalId_Slettet(
               this.GetTable<Diagnose>(),
               lokalid, slettet);
   }
   /// <summary>
   /// Every deeper level of the LokalId chain requires slettet, and no overload here leaves it out.
   /// A caller who wants both values of slettet has to build two queries.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr(System.Linq.IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr(string lokalid, bool slettet, string ydernr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr(
               this.GetTable<Diagnose>(),
               lokalid, slettet, ydernr);
   }
   /// <summary>
   /// lokalid and slettet stay single values, and only ydernr gets a from/to pair.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_B(System.Linq.IQueryable<Diagnose> q, string lokalid, bool slettet, string from_ydernr, string to_ydernr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_B(q, lokalid, slettet, from_ydernr, to_ydernr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_B(string lokalid, bool slettet, string from_ydernr, string to_ydernr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_B(
               this.GetTable<Diagnose>(),
               lokalid, slettet, from_ydernr, to_ydernr);
   }
   /// <summary>
   /// This has the same argument list as QDiagnose_LokalId_Slettet_Ydernr, with the last value sent
   /// to the _SW entity method.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_SW(System.Linq.IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_SW(q, lokalid, slettet, ydernr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_SW(string lokalid, bool slettet, string ydernr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_SW(
               this.GetTable<Diagnose>(),
               lokalid, slettet, ydernr);
   }
   /// <summary>
   /// This is the deepest level of the LokalId chain, with four keys in the order lokalid, slettet,
   /// ydernr, cpr. Three of them are strings, so the compiler cannot catch arguments given in the
   /// wrong order.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_Cpr(System.Linq.IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr, string cpr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_Cpr(q, lokalid, slettet, ydernr, cpr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_Cpr(string lokalid, bool slettet, string ydernr, string cpr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_Cpr(
               this.GetTable<Diagnose>(),
               lokalid, slettet, ydernr, cpr);
   }
   /// <summary>
   /// Only cpr is a range here. For lokalid "L", slettet false, ydernr "1", from "a" and to "m",
   /// the call becomes Query_LokalId_Slettet_Ydernr_Cpr_B(table, "L", false, "1", "a", "m").
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_Cpr_B(System.Linq.IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_Cpr_B(q, lokalid, slettet, ydernr, from_cpr, to_cpr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_Cpr_B(string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_Cpr_B(
               this.GetTable<Diagnose>(),
               lokalid, slettet, ydernr, from_cpr, to_cpr);
   }
   /// <summary>
   /// This is the _SW counterpart of the four-key method, and all four values are forwarded
   /// unchanged.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_Cpr_SW(System.Linq.IQueryable<Diagnose> q, string lokalid, bool slettet, string ydernr, string cpr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_Cpr_SW(q, lokalid, slettet, ydernr, cpr);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_LokalId_Slettet_Ydernr_Cpr_SW(string lokalid, bool slettet, string ydernr, string cpr)
   {
       return Diagnose.Query_LokalId_Slettet_Ydernr_Cpr_SW(
               this.GetTable<Diagnose>(),
               lokalid, slettet, ydernr, cpr);
   }
   /// <summary>
   /// DB_Id_Brev_Id ends in an int, so it has a _B form taking two ints but no _SW form.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id(System.Linq.IQueryable<Diagnose> q, string db_id, int brev_id)
   {
       return Diagnose.Query_DB_Id_Brev_Id(q, db_id, brev_id);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id(string db_id, int brev_id)
   {
       return Diagnose.Query_DB_Id_Brev_Id(
               this.GetTable<Diagnose>(),
               db_id, brev_id);
   }
   /// <summary>
   /// from_brev_id and to_brev_id are both int, so, as with the string ranges, swapping them still
   /// compiles.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id_B(System.Linq.IQueryable<Diagnose> q, string db_id, int from_brev_id, int to_brev_id)
   {
       return Diagnose.Query_DB_Id_Brev_Id_B(q, db_id, from_brev_id, to_brev_id);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id_B(string db_id, int from_brev_id, int to_brev_id)
   {
       return Diagnose.Query_DB_Id_Brev_Id_B(
               this.GetTable<Diagnose>(),
               db_id, from_brev_id, to_brev_id);
   }
   /// <summary>
   /// Adding lokalid after brev_id brings back the _SW form, because the last key is a string
   /// again.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id_LokalId(System.Linq.IQueryable<Diagnose> q, string db_id, int brev_id, string lokalid)
   {
       return Diagnose.Query_DB_Id_Brev_Id_LokalId(q, db_id, brev_id, lokalid);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id_LokalId(string db_id, int brev_id, string lokalid)
   {
       return Diagnose.Query_DB_Id_Brev_Id_LokalId(
               this.GetTable<Diagnose>(),
               db_id, brev_id, lokalid);
   }
   /// <summary>
   /// db_id and brev_id stay exact single values, and only lokalid gets a from/to pair.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id_LokalId_B(System.Linq.IQueryable<Diagnose> q, string db_id, int brev_id, string from_lokalid, string to_lokalid)
   {
       return Diagnose.Query_DB_Id_Brev_Id_LokalId_B(q, db_id, brev_id, from_lokalid, to_lokalid);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id_LokalId_B(string db_id, int brev_id, string from_lokalid, string to_lokalid)
   {
       return Diagnose.Query_DB_Id_Brev_Id_LokalId_B(
               this.GetTable<Diagnose>(),
               db_id, brev_id, from_lokalid, to_lokalid);
   }
   /// <summary>
   /// This has the same three arguments as QDiagnose_DB_Id_Brev_Id_LokalId, with the value passed
   /// to the _SW entity method.
   /// </summary>
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id_LokalId_SW(System.Linq.IQueryable<Diagnose> q, string db_id, int brev_id, string lokalid)
   {
       return Diagnose.Query_DB_Id_Brev_Id_LokalId_SW(q, db_id, brev_id, lokalid);
   }
   public System.Linq.IQueryable<Diagnose> QDiagnose_DB_Id_Brev_Id_LokalId_SW(string db_id, int brev_id, string lokalid)
   {
       return Diagnose.Query_DB_Id_Brev_Id_LokalId_SW(
               this.GetTable<Diagnose>(),
               db_id, brev_id, lokalid);
   }
   /// <summary>
   /// The Ydelse methods follow the same pattern as the Diagnose ones but use
   /// GetTable&lt;Ydelse&gt;() and static methods on Ydelse. A Diagnose query cannot be passed as q
   /// here, because the element types differ.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id(System.Linq.IQueryable<Ydelse> q, string db_id)
   {
       return Ydelse.Query_DB_Id(q, db_id);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id(string db_id)
   {
       return Ydelse.Query_DB_Id(
               this.GetTable<Ydelse>(),
               db_id);
   }
   /// <summary>
   /// Range form for db_id, which is a string. This wrapper passes from_db_id and to_db_id through
   /// without comparing them.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id_B(System.Linq.IQueryable<Ydelse> q, string from_db_id, string to_db_id)
   {
       return Ydelse.Query_DB_Id_B(q, from_db_id, to_db_id);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id_B(string from_db_id, string to_db_id)
   {
       return Ydelse.Query_DB_Id_B(
               this.GetTable<Ydelse>(),
               from_db_id, to_db_id);
   }
   /// <summary>
   /// This takes the same single db_id as QYdelse_DB_Id and forwards it to the _SW entity method.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id_SW(System.Linq.IQueryable<Ydelse> q, string db_id)
   {
       return Ydelse.Query_DB_Id_SW(q, db_id);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id_SW(string db_id)
   {
       return Ydelse.Query_DB_Id_SW(
               this.GetTable<Ydelse>(),
               db_id);
   }
   /// <summary>
   /// s_id is an int, so this level has only a _B form and no _SW form.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id_S_Id(System.Linq.IQueryable<Ydelse> q, string db_id, int s_id)
   {
       return Ydelse.Query_DB_Id_S_Id(q, db_id, s_id);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id_S_Id(string db_id, int s_id)
   {
       return Ydelse.Query_DB_Id_S_Id(
               this.GetTable<Ydelse>(),
               db_id, s_id);
   }
   /// <summary>
   /// db_id stays one value, and s_id becomes the int pair from_s_id and to_s_id.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id_S_Id_B(System.Linq.IQueryable<Ydelse> q, string db_id, int from_s_id, int to_s_id)
   {
       return Ydelse.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id)
   {
       return Ydelse.Query_DB_Id_S_Id_B(
               this.GetTable<Ydelse>(),
               db_id, from_s_id, to_s_id);
   }
   /// <summary>
   /// Opdateret starts a Ydelse chain that appends SynkGodkendtRegel, then Ydernr, then Cpr, one
   /// key per level.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret(System.Linq.IQueryable<Ydelse> q, System.DateTime opdateret)
   {
       return Ydelse.Query_Opdateret(q, opdateret);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret(System.DateTime opdateret)
   {
       return Ydelse.Query_Opdateret(
               this.GetTable<Ydelse>(),
               opdateret);
   }
   /// <summary>
   /// This is the range form over a single DateTime key. Any handling of the DateTime Kind or of
   /// the bounds belongs to Ydelse.Query_Opdateret_B.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_B(System.Linq.IQueryable<Ydelse> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
   {
       return Ydelse.Query_Opdateret_B(q, from_opdateret, to_opdateret);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_B(System.DateTime from_opdateret, System.DateTime to_opdateret)
   {
       return Ydelse.Query_Opdateret_B(
               this.GetTable<Ydelse>(),
               from_opdateret, to_opdateret);
   }
   /// <summary>
   /// synkgodkendtregel is an int, so this level offers a _B form but no _SW form.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel(System.Linq.IQueryable<Ydelse> q, System.DateTime opdateret, int synkgodkendtregel)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel(System.DateTime opdateret, int synkgodkendtregel)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel(
               this.GetTable<Ydelse>(),
               opdateret, synkgodkendtregel);
   }
   /// <summary>
   /// opdateret stays one DateTime value, and only synkgodkendtregel becomes a from/to pair of
   /// ints.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_B(System.Linq.IQueryable<Ydelse> q, System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_B(System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_B(
               this.GetTable<Ydelse>(),
               opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
   }
   /// <summary>
   /// Adding ydernr, a string, after the int key brings back both the _B and the _SW forms at this
   /// level.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<Ydelse> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr(System.DateTime opdateret, int synkgodkendtregel, string ydernr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr(
               this.GetTable<Ydelse>(),
               opdateret, synkgodkendtregel, ydernr);
   }
   /// <summary>
   /// opdateret and synkgodkendtregel stay single values, and from_ydernr and to_ydernr come last.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<Ydelse> q, System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_B(System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(
               this.GetTable<Ydelse>(),
               opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
   }
   /// <summary>
   /// This takes the same arguments as QYdelse_Opdateret_SynkGodkendtRegel_Ydernr and forwards them
   /// to the _SW entity method.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<Ydelse> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.DateTime opdateret, int synkgodkendtregel, string ydernr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(
               this.GetTable<Ydelse>(),
               opdateret, synkgodkendtregel, ydernr);
   }
   /// <summary>
   /// This is the deepest Ydelse level, with four keys in the order opdateret, synkgodkendtregel,
   /// ydernr, cpr. Because ydernr and cpr are both strings, a call site that swaps them still
   /// compiles.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(System.Linq.IQueryable<Ydelse> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(
               this.GetTable<Ydelse>(),
               opdateret, synkgodkendtregel, ydernr, cpr);
   }
   /// <summary>
   /// Only cpr is a range. For example, (t, 2, "1", "a", "m") reaches
   /// Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B with the same five values in the same
   /// order.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(System.Linq.IQueryable<Ydelse> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(
               this.GetTable<Ydelse>(),
               opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
   }
   /// <summary>
   /// This is the _SW counterpart of the four-key Ydelse method, and all four values are forwarded
   /// unchanged.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(System.Linq.IQueryable<Ydelse> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
   {
       return Ydelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(
               this.GetTable<Ydelse>(),
               opdateret, synkgodkendtregel, ydernr, cpr);
   }
   /// <summary>
   /// SynkGodkendtTidspunkt starts a Ydelse chain that mirrors the Opdateret chain and ends at
   /// Ydernr.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt(System.Linq.IQueryable<Ydelse> q, System.DateTime synkgodkendttidspunkt)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt(System.DateTime synkgodkendttidspunkt)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt(
               this.GetTable<Ydelse>(),
               synkgodkendttidspunkt);
   }
   /// <summary>
   /// Both bounds are DateTime values, forwarded unchanged to Ydelse.Query_SynkGodkendtTidspunkt_B.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_B(System.Linq.IQueryable<Ydelse> q, System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_B(System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_B(
               this.GetTable<Ydelse>(),
               from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
   }
   /// <summary>
   /// synkgodkendtregel is an int here as well, so this level has a _B form and no _SW form.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel(System.Linq.IQueryable<Ydelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(
               this.GetTable<Ydelse>(),
               synkgodkendttidspunkt, synkgodkendtregel);
   }
   /// <summary>
   /// synkgodkendttidspunkt stays one value, and synkgodkendtregel becomes an int pair.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(System.Linq.IQueryable<Ydelse> q, System.DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(System.DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(
               this.GetTable<Ydelse>(),
               synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
   }
   /// <summary>
   /// ydernr is the last key of this chain, so it is the only level after the first where _SW
   /// appears.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<Ydelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(
               this.GetTable<Ydelse>(),
               synkgodkendttidspunkt, synkgodkendtregel, ydernr);
   }
   /// <summary>
   /// The two DateTime and int keys stay single values, and from_ydernr comes before to_ydernr.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<Ydelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
   }
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(
               this.GetTable<Ydelse>(),
               synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
   }
   /// <summary>
   /// This has the same arguments as QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr and
   /// forwards them to the _SW entity method.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<Ydelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
   }
   /// <summary>
   /// As with every table overload, the query is built on this context's Table&lt;Ydelse&gt;, so it
   /// has to be enumerated while the context is still alive.
   /// </summary>
   public System.Linq.IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
   {
       return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(
               this.GetTable<Ydelse>(),
               synkgodkendttidspunkt, synkgodkendtregel, ydernr);
   }
}
}
