/*
 * Exposes filter queries over the LaboratorieVaerdi, Medicin and Diagnose tables of the LINQ to
 * SQL context. Each method is a one-line wrapper that passes its arguments unchanged to the static
 * Query_ method of the same suffix on the entity class, so QMedicin_Cpr_B calls
 * Medicin.Query_Cpr_B. Most filters come as two overloads: one takes a caller-supplied
 * IQueryable<T> q, and the other starts from this context's GetTable<T>(). Both take and return
 * IQueryable<T>, so one wrapper's result can be passed as q to another to stack filters, with the
 * table-based overload as the usual first step. No state is kept here beyond the DataContext
 * itself. All filter logic lives in the entity methods, including what happens with null strings
 * or reversed bounds.
 */
using System.Data.Linq.Mapping;
using System.Resources;
using System;
using System.Runtime.CompilerServices;
using System.Data.Linq;
using SentinelLib.Database.SentinelCentral;
using System.Linq;
using System.Linq.Expressions;

namespace SentinelLib.Database.SentinelCentral
{
    public partial class CentralTabellerContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Composable form: forwards q, from_cpr and to_cpr to LaboratorieVaerdi.Query_Cpr_B
        /// without any check. So q may already carry earlier filters, such as the output of
        /// QLaboratorieVaerdi_Ydernr, and a null q or a from_cpr above to_cpr is handled only by
        /// that entity method.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_B(IQueryable<LaboratorieVaerdi> q, int from_cpr, int to_cpr) 
        {
            return LaboratorieVaerdi.Query_Cpr_B(q, from_cpr, to_cpr);
        }

        /// <summary>
        /// Entry-point form of the same filter, with this context's Table&lt;LaboratorieVaerdi&gt;
        /// as the source, so rows come through this DataContext. Calling it with from_cpr 100 and
        /// to_cpr 200 is exactly LaboratorieVaerdi.Query_Cpr_B(GetTable&lt;LaboratorieVaerdi&gt;(),
        /// 100, 200).
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_B(int from_cpr, int to_cpr) 
        {
            // GetTable is called on every invocation instead of being stored in a field, which
            // keeps the wrapper stateless apart from the context it belongs to.
            return LaboratorieVaerdi.Query_Cpr_B(this.GetTable<LaboratorieVaerdi>(), from_cpr, to_cpr);
        }

        /// <summary>
        /// Takes an int cpr and a string kode in suffix order, cpr first. The Ydernr_Cpr wrappers
        /// below use the opposite order, with the string first.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode(IQueryable<LaboratorieVaerdi> q, int cpr, string kode) 
        {
            return LaboratorieVaerdi.Query_Cpr_Kode(q, cpr, kode);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode(int cpr, string kode) 
        {
            return LaboratorieVaerdi.Query_Cpr_Kode(this.GetTable<LaboratorieVaerdi>(), cpr, kode);
        }

        /// <summary>
        /// Only kode gets a from/to pair here, and cpr stays a single value. How from_kode and
        /// to_kode compare as strings is decided by Query_Cpr_Kode_B, not by this wrapper.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode_B(IQueryable<LaboratorieVaerdi> q, int cpr, string from_kode, string to_kode) 
        {
            return LaboratorieVaerdi.Query_Cpr_Kode_B(q, cpr, from_kode, to_kode);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode_B(int cpr, string from_kode, string to_kode) 
        {
            return LaboratorieVaerdi.Query_Cpr_Kode_B(this.GetTable<LaboratorieVaerdi>(), cpr, from_kode, to_kode);
        }

        /// <summary>
        /// Takes the same cpr and kode as QLaboratorieVaerdi_Cpr_Kode but routes them to the
        /// separate Query_Cpr_Kode_SW. Whatever distinguishes the two filters lives in those entity
        /// methods, so callers should not treat them as interchangeable.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode_SW(IQueryable<LaboratorieVaerdi> q, int cpr, string kode) 
        {
            return LaboratorieVaerdi.Query_Cpr_Kode_SW(q, cpr, kode);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_Kode_SW(int cpr, string kode) 
        {
            return LaboratorieVaerdi.Query_Cpr_Kode_SW(this.GetTable<LaboratorieVaerdi>(), cpr, kode);
        }

        /// <summary>
        /// The single DateTime opdateret is forwarded as is, so its Kind and time-of-day reach
        /// Query_Opdateret unchanged; nothing here truncates or converts it.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret(IQueryable<LaboratorieVaerdi> q, DateTime opdateret) 
        {
            return LaboratorieVaerdi.Query_Opdateret(q, opdateret);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret(DateTime opdateret) 
        {
            return LaboratorieVaerdi.Query_Opdateret(this.GetTable<LaboratorieVaerdi>(), opdateret);
        }

        /// <summary>
        /// Both DateTime bounds are forwarded in from, to order. Passing them reversed is not
        /// detected here.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_B(IQueryable<LaboratorieVaerdi> q, DateTime from_opdateret, DateTime to_opdateret) 
        {
            return LaboratorieVaerdi.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret) 
        {
            return LaboratorieVaerdi.Query_Opdateret_B(this.GetTable<LaboratorieVaerdi>(), from_opdateret, to_opdateret);
        }

        /// <summary>
        /// Unlike cpr, the ydernr key is a string, and a null or empty ydernr is forwarded to
        /// Query_Ydernr without any check.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr(IQueryable<LaboratorieVaerdi> q, string ydernr) 
        {
            return LaboratorieVaerdi.Query_Ydernr(q, ydernr);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr(string ydernr) 
        {
            return LaboratorieVaerdi.Query_Ydernr(this.GetTable<LaboratorieVaerdi>(), ydernr);
        }

        /// <summary>
        /// The from_ydernr and to_ydernr pair are both strings of the same type, so swapping them
        /// compiles and is not caught here.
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
        /// This variant takes a single ydernr like QLaboratorieVaerdi_Ydernr but sends it to
        /// Query_Ydernr_SW, a distinct entity method.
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
        /// Takes the string ydernr first and the int cpr second. Because the two types differ,
        /// swapping the arguments fails to compile rather than silently filtering on the wrong
        /// values.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr(IQueryable<LaboratorieVaerdi> q, string ydernr, int cpr) 
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr(q, ydernr, cpr);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr(string ydernr, int cpr) 
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr(this.GetTable<LaboratorieVaerdi>(), ydernr, cpr);
        }

        /// <summary>
        /// Holds ydernr fixed and gives only cpr a from/to pair, for example ydernr plus from_cpr 1
        /// and to_cpr 50 forwarded unchanged.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_B(IQueryable<LaboratorieVaerdi> q, string ydernr, int from_cpr, int to_cpr) 
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_B(string ydernr, int from_cpr, int to_cpr) 
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_B(this.GetTable<LaboratorieVaerdi>(), ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// Adds a DateTime modtaget as a third key after ydernr and cpr. All three are passed
        /// positionally to Query_Ydernr_Cpr_Modtaget.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_Modtaget(IQueryable<LaboratorieVaerdi> q, string ydernr, int cpr, DateTime modtaget) 
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_Modtaget(q, ydernr, cpr, modtaget);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_Modtaget(string ydernr, int cpr, DateTime modtaget) 
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_Modtaget(this.GetTable<LaboratorieVaerdi>(), ydernr, cpr, modtaget);
        }

        /// <summary>
        /// ydernr and cpr stay single values, and only modtaget is bounded by from_modtaget and
        /// to_modtaget.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_Modtaget_B(IQueryable<LaboratorieVaerdi> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget) 
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_Modtaget_B(q, ydernr, cpr, from_modtaget, to_modtaget);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_Cpr_Modtaget_B(string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget) 
        {
            return LaboratorieVaerdi.Query_Ydernr_Cpr_Modtaget_B(this.GetTable<LaboratorieVaerdi>(), ydernr, cpr, from_modtaget, to_modtaget);
        }

        /// <summary>
        /// Pairs the string ydernr with an int s_id, mirroring the Ydernr_Cpr shape but with s_id
        /// as the second key.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_S_Id(IQueryable<LaboratorieVaerdi> q, string ydernr, int s_id) 
        {
            return LaboratorieVaerdi.Query_Ydernr_S_Id(q, ydernr, s_id);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_S_Id(string ydernr, int s_id) 
        {
            return LaboratorieVaerdi.Query_Ydernr_S_Id(this.GetTable<LaboratorieVaerdi>(), ydernr, s_id);
        }

        /// <summary>
        /// ydernr is fixed and s_id takes a from/to pair, for example from_s_id 10 and to_s_id 20
        /// passed straight through to Query_Ydernr_S_Id_B.
        /// </summary>
        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_S_Id_B(IQueryable<LaboratorieVaerdi> q, string ydernr, int from_s_id, int to_s_id) 
        {
            return LaboratorieVaerdi.Query_Ydernr_S_Id_B(q, ydernr, from_s_id, to_s_id);
        }

        public IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Ydernr_S_Id_B(string ydernr, int from_s_id, int to_s_id) 
        {
            return LaboratorieVaerdi.Query_Ydernr_S_Id_B(this.GetTable<LaboratorieVaerdi>(), ydernr, from_s_id, to_s_id);
        }

        /// <summary>
        /// The Medicin wrappers follow the same two-overload scheme against Medicin's static Query_
        /// methods, starting with a string db_id key. Changes to Medicin's filters therefore
        /// surface here without edits.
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
        /// from_db_id and to_db_id are both strings, so their order and comparison rules belong to
        /// Query_DB_Id_B.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_B(IQueryable<Medicin> q, string from_db_id, string to_db_id) 
        {
            return Medicin.Query_DB_Id_B(q, from_db_id, to_db_id);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_B(string from_db_id, string to_db_id) 
        {
            return Medicin.Query_DB_Id_B(this.GetTable<Medicin>(), from_db_id, to_db_id);
        }

        /// <summary>
        /// Takes a single db_id like QMedicin_DB_Id but calls the separate Query_DB_Id_SW.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_SW(IQueryable<Medicin> q, string db_id) 
        {
            return Medicin.Query_DB_Id_SW(q, db_id);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_SW(string db_id) 
        {
            return Medicin.Query_DB_Id_SW(this.GetTable<Medicin>(), db_id);
        }

        /// <summary>
        /// Takes the string db_id followed by the int s_id; the type difference guards this pair
        /// against swapped arguments at compile time.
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
        /// db_id is fixed and s_id is bounded by from_s_id and to_s_id.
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
        /// Three keys: string db_id, int s_id and string ydernr. Both strings sit at the ends, so
        /// swapping db_id and ydernr still compiles and would hand each value to the other
        /// parameter of Query_DB_Id_S_Id_Ydernr. Callers must keep the positional order.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr(IQueryable<Medicin> q, string db_id, int s_id, string ydernr) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr(q, db_id, s_id, ydernr);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr(string db_id, int s_id, string ydernr) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr(this.GetTable<Medicin>(), db_id, s_id, ydernr);
        }

        /// <summary>
        /// db_id and s_id are fixed and only ydernr is bounded. Four string-or-int arguments in a
        /// row make positional mistakes easy, and none are caught here.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_B(IQueryable<Medicin> q, string db_id, int s_id, string from_ydernr, string to_ydernr) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_B(q, db_id, s_id, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_B(string db_id, int s_id, string from_ydernr, string to_ydernr) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_B(this.GetTable<Medicin>(), db_id, s_id, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// Passes the same three keys as QMedicin_DB_Id_S_Id_Ydernr, but to
        /// Query_DB_Id_S_Id_Ydernr_SW.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_SW(IQueryable<Medicin> q, string db_id, int s_id, string ydernr) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_SW(q, db_id, s_id, ydernr);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_SW(string db_id, int s_id, string ydernr) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_SW(this.GetTable<Medicin>(), db_id, s_id, ydernr);
        }

        /// <summary>
        /// Four keys, three of them strings (db_id, ydernr, initialer). Any two of those three can
        /// be swapped without a compile error, so argument order must match the suffix order
        /// exactly.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_Initialer(IQueryable<Medicin> q, string db_id, int s_id, string ydernr, string initialer) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_Initialer(q, db_id, s_id, ydernr, initialer);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_Initialer(string db_id, int s_id, string ydernr, string initialer) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_Initialer(this.GetTable<Medicin>(), db_id, s_id, ydernr, initialer);
        }

        /// <summary>
        /// Only initialer takes a from/to pair, while db_id, s_id and ydernr are fixed values
        /// forwarded first.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_Initialer_B(IQueryable<Medicin> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_Initialer_B(q, db_id, s_id, ydernr, from_initialer, to_initialer);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_Initialer_B(string db_id, int s_id, string ydernr, string from_initialer, string to_initialer) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_Initialer_B(this.GetTable<Medicin>(), db_id, s_id, ydernr, from_initialer, to_initialer);
        }

        /// <summary>
        /// Takes the same four keys as the Initialer filter above but forwards them to
        /// Query_DB_Id_S_Id_Ydernr_Initialer_SW.
        /// </summary>
        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_Initialer_SW(IQueryable<Medicin> q, string db_id, int s_id, string ydernr, string initialer) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_Initialer_SW(q, db_id, s_id, ydernr, initialer);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_S_Id_Ydernr_Initialer_SW(string db_id, int s_id, string ydernr, string initialer) 
        {
            return Medicin.Query_DB_Id_S_Id_Ydernr_Initialer_SW(this.GetTable<Medicin>(), db_id, s_id, ydernr, initialer);
        }

        /// <summary>
        /// The single DateTime opdateret goes unchanged to Medicin.Query_Opdateret, with the same
        /// forwarding as the LaboratorieVaerdi version.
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
        /// Both DateTime bounds are forwarded in from, to order, and reversed bounds are not
        /// detected here.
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
        /// The single int cpr is forwarded to Medicin.Query_Cpr. This can serve as the first step
        /// before composing with the q-taking wrappers.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Cpr(IQueryable<Medicin> q, int cpr) 
        {
            return Medicin.Query_Cpr(q, cpr);
        }

        public IQueryable<Medicin> QMedicin_Cpr(int cpr) 
        {
            return Medicin.Query_Cpr(this.GetTable<Medicin>(), cpr);
        }

        /// <summary>
        /// from_cpr and to_cpr are both ints, so passing them reversed compiles and is not checked
        /// here.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Cpr_B(IQueryable<Medicin> q, int from_cpr, int to_cpr) 
        {
            return Medicin.Query_Cpr_B(q, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_Cpr_B(int from_cpr, int to_cpr) 
        {
            return Medicin.Query_Cpr_B(this.GetTable<Medicin>(), from_cpr, to_cpr);
        }

        /// <summary>
        /// Takes an int cpr first and a string atckode second, so the type difference catches
        /// swapped arguments.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Cpr_AtcKode(IQueryable<Medicin> q, int cpr, string atckode) 
        {
            return Medicin.Query_Cpr_AtcKode(q, cpr, atckode);
        }

        public IQueryable<Medicin> QMedicin_Cpr_AtcKode(int cpr, string atckode) 
        {
            return Medicin.Query_Cpr_AtcKode(this.GetTable<Medicin>(), cpr, atckode);
        }

        /// <summary>
        /// cpr is fixed, and only atckode takes a string from/to pair compared by
        /// Query_Cpr_AtcKode_B.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Cpr_AtcKode_B(IQueryable<Medicin> q, int cpr, string from_atckode, string to_atckode) 
        {
            return Medicin.Query_Cpr_AtcKode_B(q, cpr, from_atckode, to_atckode);
        }

        public IQueryable<Medicin> QMedicin_Cpr_AtcKode_B(int cpr, string from_atckode, string to_atckode) 
        {
            return Medicin.Query_Cpr_AtcKode_B(this.GetTable<Medicin>(), cpr, from_atckode, to_atckode);
        }

        /// <summary>
        /// Takes the same cpr and atckode as QMedicin_Cpr_AtcKode but routes them to
        /// Query_Cpr_AtcKode_SW.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Cpr_AtcKode_SW(IQueryable<Medicin> q, int cpr, string atckode) 
        {
            return Medicin.Query_Cpr_AtcKode_SW(q, cpr, atckode);
        }

        public IQueryable<Medicin> QMedicin_Cpr_AtcKode_SW(int cpr, string atckode) 
        {
            return Medicin.Query_Cpr_AtcKode_SW(this.GetTable<Medicin>(), cpr, atckode);
        }

        /// <summary>
        /// Passes a string ydernr, including null or empty, straight to Medicin.Query_Ydernr.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Ydernr(IQueryable<Medicin> q, string ydernr) 
        {
            return Medicin.Query_Ydernr(q, ydernr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr(string ydernr) 
        {
            return Medicin.Query_Ydernr(this.GetTable<Medicin>(), ydernr);
        }

        /// <summary>
        /// from_ydernr and to_ydernr share the string type, so their order is the caller's
        /// responsibility.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Ydernr_B(IQueryable<Medicin> q, string from_ydernr, string to_ydernr) 
        {
            return Medicin.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_B(string from_ydernr, string to_ydernr) 
        {
            return Medicin.Query_Ydernr_B(this.GetTable<Medicin>(), from_ydernr, to_ydernr);
        }

        /// <summary>
        /// Takes the same single ydernr but sends it to the distinct Query_Ydernr_SW.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Ydernr_SW(IQueryable<Medicin> q, string ydernr) 
        {
            return Medicin.Query_Ydernr_SW(q, ydernr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_SW(string ydernr) 
        {
            return Medicin.Query_Ydernr_SW(this.GetTable<Medicin>(), ydernr);
        }

        /// <summary>
        /// Takes the string ydernr then the int cpr, the reverse of the Cpr_AtcKode order above.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Ydernr_Cpr(IQueryable<Medicin> q, string ydernr, int cpr) 
        {
            return Medicin.Query_Ydernr_Cpr(q, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr(string ydernr, int cpr) 
        {
            return Medicin.Query_Ydernr_Cpr(this.GetTable<Medicin>(), ydernr, cpr);
        }

        /// <summary>
        /// ydernr is fixed and only cpr is bounded by from_cpr and to_cpr.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_B(IQueryable<Medicin> q, string ydernr, int from_cpr, int to_cpr) 
        {
            return Medicin.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_B(string ydernr, int from_cpr, int to_cpr) 
        {
            return Medicin.Query_Ydernr_Cpr_B(this.GetTable<Medicin>(), ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// Adds a DateTime modtaget after ydernr and cpr, forwarded with its Kind and time part
        /// intact.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_Modtaget(IQueryable<Medicin> q, string ydernr, int cpr, DateTime modtaget) 
        {
            return Medicin.Query_Ydernr_Cpr_Modtaget(q, ydernr, cpr, modtaget);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_Modtaget(string ydernr, int cpr, DateTime modtaget) 
        {
            return Medicin.Query_Ydernr_Cpr_Modtaget(this.GetTable<Medicin>(), ydernr, cpr, modtaget);
        }

        /// <summary>
        /// ydernr and cpr are single values, and modtaget is bounded by from_modtaget and
        /// to_modtaget in that order.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_Modtaget_B(IQueryable<Medicin> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget) 
        {
            return Medicin.Query_Ydernr_Cpr_Modtaget_B(q, ydernr, cpr, from_modtaget, to_modtaget);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_Modtaget_B(string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget) 
        {
            return Medicin.Query_Ydernr_Cpr_Modtaget_B(this.GetTable<Medicin>(), ydernr, cpr, from_modtaget, to_modtaget);
        }

        /// <summary>
        /// Pairs the string ydernr with the int s_id.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Ydernr_S_Id(IQueryable<Medicin> q, string ydernr, int s_id) 
        {
            return Medicin.Query_Ydernr_S_Id(q, ydernr, s_id);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_S_Id(string ydernr, int s_id) 
        {
            return Medicin.Query_Ydernr_S_Id(this.GetTable<Medicin>(), ydernr, s_id);
        }

        /// <summary>
        /// ydernr is fixed and s_id is bounded, for example from_s_id 10 and to_s_id 20 reach
        /// Medicin.Query_Ydernr_S_Id_B unchanged.
        /// </summary>
        public IQueryable<Medicin> QMedicin_Ydernr_S_Id_B(IQueryable<Medicin> q, string ydernr, int from_s_id, int to_s_id) 
        {
            return Medicin.Query_Ydernr_S_Id_B(q, ydernr, from_s_id, to_s_id);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_S_Id_B(string ydernr, int from_s_id, int to_s_id) 
        {
            return Medicin.Query_Ydernr_S_Id_B(this.GetTable<Medicin>(), ydernr, from_s_id, to_s_id);
        }

        /// <summary>
        /// The Diagnose wrappers repeat the Medicin db_id, s_id, ydernr and initialer key set, but
        /// they call Diagnose's static Query_ methods.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id(IQueryable<Diagnose> q, string db_id) 
        {
            return Diagnose.Query_DB_Id(q, db_id);
        }

        /// <summary>
        /// The entry-point form reads through this context's Table&lt;Diagnose&gt;.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id(string db_id) 
        {
            return Diagnose.Query_DB_Id(this.GetTable<Diagnose>(), db_id);
        }

        /// <summary>
        /// from_db_id and to_db_id are strings, and their ordering rules belong to
        /// Diagnose.Query_DB_Id_B.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_B(IQueryable<Diagnose> q, string from_db_id, string to_db_id) 
        {
            return Diagnose.Query_DB_Id_B(q, from_db_id, to_db_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_B(string from_db_id, string to_db_id) 
        {
            return Diagnose.Query_DB_Id_B(this.GetTable<Diagnose>(), from_db_id, to_db_id);
        }

        /// <summary>
        /// Takes a single db_id but calls the separate Diagnose.Query_DB_Id_SW.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_SW(IQueryable<Diagnose> q, string db_id) 
        {
            return Diagnose.Query_DB_Id_SW(q, db_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_SW(string db_id) 
        {
            return Diagnose.Query_DB_Id_SW(this.GetTable<Diagnose>(), db_id);
        }

        /// <summary>
        /// Takes the string db_id then the int s_id, in the same order as the Medicin counterpart.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id(IQueryable<Diagnose> q, string db_id, int s_id) 
        {
            return Diagnose.Query_DB_Id_S_Id(q, db_id, s_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id(string db_id, int s_id) 
        {
            return Diagnose.Query_DB_Id_S_Id(this.GetTable<Diagnose>(), db_id, s_id);
        }

        /// <summary>
        /// db_id is fixed and only s_id takes a from/to pair.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_B(IQueryable<Diagnose> q, string db_id, int from_s_id, int to_s_id) 
        {
            return Diagnose.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id) 
        {
            return Diagnose.Query_DB_Id_S_Id_B(this.GetTable<Diagnose>(), db_id, from_s_id, to_s_id);
        }

        /// <summary>
        /// db_id and ydernr are both strings at the ends of the argument list. Swapping them
        /// compiles, so callers must follow the suffix order.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr(IQueryable<Diagnose> q, string db_id, int s_id, string ydernr) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr(q, db_id, s_id, ydernr);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr(string db_id, int s_id, string ydernr) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr(this.GetTable<Diagnose>(), db_id, s_id, ydernr);
        }

        /// <summary>
        /// db_id and s_id are fixed and only ydernr is bounded.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_B(IQueryable<Diagnose> q, string db_id, int s_id, string from_ydernr, string to_ydernr) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_B(q, db_id, s_id, from_ydernr, to_ydernr);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_B(string db_id, int s_id, string from_ydernr, string to_ydernr) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_B(this.GetTable<Diagnose>(), db_id, s_id, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// Takes the same three keys as QDiagnose_DB_Id_S_Id_Ydernr but routes them to the _SW
        /// entity method.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_SW(IQueryable<Diagnose> q, string db_id, int s_id, string ydernr) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_SW(q, db_id, s_id, ydernr);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_SW(string db_id, int s_id, string ydernr) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_SW(this.GetTable<Diagnose>(), db_id, s_id, ydernr);
        }

        /// <summary>
        /// This four-key filter has three string arguments, so positional order is the only thing
        /// keeping db_id, ydernr and initialer apart.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_Initialer(IQueryable<Diagnose> q, string db_id, int s_id, string ydernr, string initialer) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_Initialer(q, db_id, s_id, ydernr, initialer);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_Initialer(string db_id, int s_id, string ydernr, string initialer) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_Initialer(this.GetTable<Diagnose>(), db_id, s_id, ydernr, initialer);
        }

        /// <summary>
        /// Only initialer is bounded, while the three leading keys are single values.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_Initialer_B(IQueryable<Diagnose> q, string db_id, int s_id, string ydernr, string from_initialer, string to_initialer) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_Initialer_B(q, db_id, s_id, ydernr, from_initialer, to_initialer);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_Initialer_B(string db_id, int s_id, string ydernr, string from_initialer, string to_initialer) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_Initialer_B(this.GetTable<Diagnose>(), db_id, s_id, ydernr, from_initialer, to_initialer);
        }

        /// <summary>
        /// Takes the same four keys as the Initialer filter but calls
        /// Diagnose.Query_DB_Id_S_Id_Ydernr_Initialer_SW.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_Initialer_SW(IQueryable<Diagnose> q, string db_id, int s_id, string ydernr, string initialer) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_Initialer_SW(q, db_id, s_id, ydernr, initialer);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_Ydernr_Initialer_SW(string db_id, int s_id, string ydernr, string initialer) 
        {
            return Diagnose.Query_DB_Id_S_Id_Ydernr_Initialer_SW(this.GetTable<Diagnose>(), db_id, s_id, ydernr, initialer);
        }

        /// <summary>
        /// The DateTime opdateret is forwarded unchanged to Diagnose.Query_Opdateret.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret(IQueryable<Diagnose> q, DateTime opdateret) 
        {
            return Diagnose.Query_Opdateret(q, opdateret);
        }

        /// <summary>
        /// The entry-point form uses this context's Table&lt;Diagnose&gt; as the source.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret(DateTime opdateret) 
        {
            return Diagnose.Query_Opdateret(this.GetTable<Diagnose>(), opdateret);
        }

        /// <summary>
        /// To apply this range to the whole Diagnose table, pass this.GetTable&lt;Diagnose&gt;() as
        /// q. That reproduces what the table-based overloads in this class do internally.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_B(IQueryable<Diagnose> q, DateTime from_opdateret, DateTime to_opdateret) 
        {
            return Diagnose.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }
    }
}
