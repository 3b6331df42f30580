/*
 * Exposes the entity-level filter methods of several mapped tables through the
 * CentralTabellerContext data context, one block per entity. Every method forwards its arguments
 * unchanged to a static Query_* method on the entity type and returns that method's IQueryable, so
 * the predicate itself lives on the entity. Apart from the first PatientInfoRelation filter, each
 * filter comes as a pair of overloads: one applies the filter to a caller-supplied sequence q, the
 * other starts from GetTable<T>() of this context. Because both overloads return IQueryable of the
 * same entity, the result of one call can be passed as q to another filter of that entity.
 */
using System;
using System.Linq;
using SentinelLib.Database;
namespace SentinelLib.Database.SentinelCentral
{
    public partial class CentralTabellerContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// This filter has no q overload here, so it always starts from
        /// GetTable&lt;PatientInfoRelation&gt;() and covers the whole table of this context.
        /// GetTable only hands back the context's table object. Query_Ydernr decides which rows
        /// match ydernr and how a null ydernr is treated.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr(string ydernr)
        {
            return PatientInfoRelation.Query_Ydernr(GetTable<PatientInfoRelation>(), ydernr);
        }

        /// <summary>
        /// The q overload passes the caller's sequence straight through, so it can narrow a query
        /// built earlier, for example the result of QPatientInfoRelation_Ydernr_SW. q is not
        /// null-checked here and reaches Query_Ydernr_B as given.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_B(IQueryable<PatientInfoRelation> q, string from_ydernr, string to_ydernr)
        {
            return PatientInfoRelation.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// from_ydernr and to_ydernr are forwarded in the order given. This wrapper neither checks
        /// that from is not above to nor swaps them, so any such rule belongs to Query_Ydernr_B.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_B(string from_ydernr, string to_ydernr)
        {
            return PatientInfoRelation.Query_Ydernr_B(GetTable<PatientInfoRelation>(), from_ydernr, to_ydernr);
        }

        /// <summary>
        /// Unlike the _B pair this takes a single ydernr. The suffix matches the entity method's
        /// name, and which rows match is set inside Query_Ydernr_SW, not here.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_SW(IQueryable<PatientInfoRelation> q, string ydernr)
        {
            return PatientInfoRelation.Query_Ydernr_SW(q, ydernr);
        }

        /// <summary>
        /// Table form of the previous method. The two give the same rows only when the q passed to
        /// the other overload is this context's full PatientInfoRelation table.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_SW(string ydernr)
        {
            return PatientInfoRelation.Query_Ydernr_SW(GetTable<PatientInfoRelation>(), ydernr);
        }

        /// <summary>
        /// Parameters follow the method name left to right: ydernr for the Ydernr segment, cpr for
        /// the Cpr segment. cpr is an int, so a caller holding it as text must convert it before
        /// calling.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, string ydernr, int cpr)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr(q, ydernr, cpr);
        }

        /// <summary>
        /// Starts from the full table with both keys fixed. Any further narrowing is done by
        /// passing this result as q to another PatientInfoRelation method.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr(string ydernr, int cpr)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr(GetTable<PatientInfoRelation>(), ydernr, cpr);
        }

        /// <summary>
        /// ydernr stays a single value and only cpr takes a from/to pair. In every _B method in
        /// this file the range pair comes last, after any fixed keys.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, string ydernr, int from_cpr, int to_cpr)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// from_cpr and to_cpr are plain ints with no range check here. For example, from 5 and to
        /// 3 reach Query_Ydernr_Cpr_B exactly as 5 and 3.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_B(string ydernr, int from_cpr, int to_cpr)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_B(GetTable<PatientInfoRelation>(), ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// modtaget is forwarded with its Kind and time-of-day parts untouched. Whether only an
        /// exact instant matches therefore depends on Query_Ydernr_Cpr_Modtaget and the stored
        /// values.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_Modtaget(IQueryable<PatientInfoRelation> q, string ydernr, int cpr, DateTime modtaget)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_Modtaget(q, ydernr, cpr, modtaget);
        }

        /// <summary>
        /// Table form with three fixed keys in the order ydernr, cpr, modtaget, the same order as
        /// the segments of the method name.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_Modtaget(string ydernr, int cpr, DateTime modtaget)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_Modtaget(GetTable<PatientInfoRelation>(), ydernr, cpr, modtaget);
        }

        /// <summary>
        /// Three-key form with a DateTime range on the last key. from_modtaget and to_modtaget are
        /// passed without checks, so an inverted range is handled, if at all, by the entity method.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_Modtaget_B(IQueryable<PatientInfoRelation> q, string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_Modtaget_B(q, ydernr, cpr, from_modtaget, to_modtaget);
        }

        /// <summary>
        /// Table form of the date-range filter. It is the widest PatientInfoRelation filter in this
        /// file and takes the most arguments.
        /// </summary>
        public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_Modtaget_B(string ydernr, int cpr, DateTime from_modtaget, DateTime to_modtaget)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_Modtaget_B(GetTable<PatientInfoRelation>(), ydernr, cpr, from_modtaget, to_modtaget);
        }

        /* S__Abonnement */

        public IQueryable<S__Abonnement> QS__Abonnement_Id(IQueryable<S__Abonnement> q, string id)
        {
            // For S__Abonnement, both overloads of each filter call the same Query_Id, so they
            // share one predicate. The first works on whatever sequence q holds, the second on the
            // full table.
            return S__Abonnement.Query_Id(q, id);
        }

        public IQueryable<S__Abonnement> QS__Abonnement_Id(string id)
        {
            // id is a string here, unlike the int id used by S__ForloebsKriterie further down, so
            // the two Id filters take different argument types.
            return S__Abonnement.Query_Id(GetTable<S__Abonnement>(), id);
        }

        public IQueryable<S__Abonnement> QS__Abonnement_Id_B(IQueryable<S__Abonnement> q, string from_id, string to_id)
        {
            // Range filter over string ids applied to q. The meaning of from_id and to_id for
            // string values is fixed by Query_Id_B.
            return S__Abonnement.Query_Id_B(q, from_id, to_id);
        }

        public IQueryable<S__Abonnement> QS__Abonnement_Id_B(string from_id, string to_id)
        {
            // Table form of the id range. Its bounds are forwarded in the order given, like every
            // _B wrapper here.
            return S__Abonnement.Query_Id_B(GetTable<S__Abonnement>(), from_id, to_id);
        }

        public IQueryable<S__Abonnement> QS__Abonnement_Id_SW(IQueryable<S__Abonnement> q, string id)
        {
            // Forwards q and id to Query_Id_SW without looking at id, so an empty or null id is
            // passed on as is.
            return S__Abonnement.Query_Id_SW(q, id);
        }

        public IQueryable<S__Abonnement> QS__Abonnement_Id_SW(string id)
        {
            // Table form of the previous filter. It always begins at the whole S__Abonnement table
            // of this context.
            return S__Abonnement.Query_Id_SW(GetTable<S__Abonnement>(), id);
        }

        /* S__AbonnementYdernr */

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement(IQueryable<S__AbonnementYdernr> q, string abonnement)
        {
            // Each S__AbonnementYdernr filter keys on abonnement first, and the Ydernr forms add
            // ydernr after it. This argument order matches the one used for S__AbonnementPatient
            // below.
            return S__AbonnementYdernr.Query_Abonnement(q, abonnement);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement(string abonnement)
        {
            // Table form that selects by abonnement alone. Its result can be passed as q to the
            // Ydernr methods of this entity to add the second key.
            return S__AbonnementYdernr.Query_Abonnement(GetTable<S__AbonnementYdernr>(), abonnement);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_B(IQueryable<S__AbonnementYdernr> q, string from_abonnement, string to_abonnement)
        {
            // Range on abonnement applied to q. No ydernr is involved, so this is the only
            // argument besides q.
            return S__AbonnementYdernr.Query_Abonnement_B(q, from_abonnement, to_abonnement);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_B(string from_abonnement, string to_abonnement)
        {
            // Table form of the abonnement range. The bounds are strings and are forwarded
            // unchecked.
            return S__AbonnementYdernr.Query_Abonnement_B(GetTable<S__AbonnementYdernr>(), from_abonnement, to_abonnement);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_SW(IQueryable<S__AbonnementYdernr> q, string abonnement)
        {
            // Passes q and abonnement to Query_Abonnement_SW, which alone decides the match.
            return S__AbonnementYdernr.Query_Abonnement_SW(q, abonnement);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_SW(string abonnement)
        {
            // Table form of the previous filter, starting from GetTable<S__AbonnementYdernr>().
            return S__AbonnementYdernr.Query_Abonnement_SW(GetTable<S__AbonnementYdernr>(), abonnement);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr(IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr)
        {
            // Fixes both keys, abonnement then ydernr. Swapping the two string arguments still
            // compiles, so callers must keep this order.
            return S__AbonnementYdernr.Query_Abonnement_Ydernr(q, abonnement, ydernr);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr(string abonnement, string ydernr)
        {
            // Table form with both keys fixed. Both are strings, so the compiler cannot catch
            // arguments given in the wrong order.
            return S__AbonnementYdernr.Query_Abonnement_Ydernr(GetTable<S__AbonnementYdernr>(), abonnement, ydernr);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr_B(IQueryable<S__AbonnementYdernr> q, string abonnement, string from_ydernr, string to_ydernr)
        {
            // abonnement is a single value while ydernr takes a from/to pair placed after it.
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_B(q, abonnement, from_ydernr, to_ydernr);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr_B(string abonnement, string from_ydernr, string to_ydernr)
        {
            // Table form of the ydernr range within one abonnement.
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_B(GetTable<S__AbonnementYdernr>(), abonnement, from_ydernr, to_ydernr);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr_SW(IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr)
        {
            // Applies Query_Abonnement_Ydernr_SW to q with abonnement fixed and ydernr given as
            // one value.
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_SW(q, abonnement, ydernr);
        }

        public IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr_SW(string abonnement, string ydernr)
        {
            // Table form of the previous filter. It is the last S__AbonnementYdernr method in this
            // file.
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_SW(GetTable<S__AbonnementYdernr>(), abonnement, ydernr);
        }

        /* S__AbonnementPatient */

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement(IQueryable<S__AbonnementPatient> q, string abonnement)
        {
            // S__AbonnementPatient repeats the S__AbonnementYdernr filters and adds Cpr as a third
            // key. Its methods take IQueryable<S__AbonnementPatient>, so a query over the other
            // entity cannot be passed as q.
            return S__AbonnementPatient.Query_Abonnement(q, abonnement);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement(string abonnement)
        {
            // Table form selecting by abonnement only.
            return S__AbonnementPatient.Query_Abonnement(GetTable<S__AbonnementPatient>(), abonnement);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_B(IQueryable<S__AbonnementPatient> q, string from_abonnement, string to_abonnement)
        {
            // abonnement range applied to q, forwarded to the entity's own Query_Abonnement_B.
            return S__AbonnementPatient.Query_Abonnement_B(q, from_abonnement, to_abonnement);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_B(string from_abonnement, string to_abonnement)
        {
            // Table form of the abonnement range, with bounds forwarded unchanged.
            return S__AbonnementPatient.Query_Abonnement_B(GetTable<S__AbonnementPatient>(), from_abonnement, to_abonnement);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_SW(IQueryable<S__AbonnementPatient> q, string abonnement)
        {
            // Forwards q and abonnement as they are to Query_Abonnement_SW.
            return S__AbonnementPatient.Query_Abonnement_SW(q, abonnement);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_SW(string abonnement)
        {
            // Table form of the previous filter.
            return S__AbonnementPatient.Query_Abonnement_SW(GetTable<S__AbonnementPatient>(), abonnement);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr)
        {
            // Two fixed string keys in name order. abonnement and ydernr are not interchangeable,
            // although the compiler accepts them swapped.
            return S__AbonnementPatient.Query_Abonnement_Ydernr(q, abonnement, ydernr);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr(string abonnement, string ydernr)
        {
            // Table form with abonnement and ydernr fixed.
            return S__AbonnementPatient.Query_Abonnement_Ydernr(GetTable<S__AbonnementPatient>(), abonnement, ydernr);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_B(IQueryable<S__AbonnementPatient> q, string abonnement, string from_ydernr, string to_ydernr)
        {
            // ydernr range inside one abonnement, applied to q.
            return S__AbonnementPatient.Query_Abonnement_Ydernr_B(q, abonnement, from_ydernr, to_ydernr);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_B(string abonnement, string from_ydernr, string to_ydernr)
        {
            // Table form of the ydernr range.
            return S__AbonnementPatient.Query_Abonnement_Ydernr_B(GetTable<S__AbonnementPatient>(), abonnement, from_ydernr, to_ydernr);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_SW(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr)
        {
            // Forwards q with abonnement and one ydernr value to Query_Abonnement_Ydernr_SW.
            return S__AbonnementPatient.Query_Abonnement_Ydernr_SW(q, abonnement, ydernr);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_SW(string abonnement, string ydernr)
        {
            // Table form of the previous filter.
            return S__AbonnementPatient.Query_Abonnement_Ydernr_SW(GetTable<S__AbonnementPatient>(), abonnement, ydernr);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, int cpr)
        {
            // Three fixed keys: two strings followed by the int cpr, matching the name's segment
            // order.
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr(q, abonnement, ydernr, cpr);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr(string abonnement, string ydernr, int cpr)
        {
            // Table form of the three-key filter.
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr(GetTable<S__AbonnementPatient>(), abonnement, ydernr, cpr);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr_B(IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, int from_cpr, int to_cpr)
        {
            // Only cpr is ranged. abonnement and ydernr stay single values ahead of the int pair.
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr_B(q, abonnement, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr_B(string abonnement, string ydernr, int from_cpr, int to_cpr)
        {
            // Table form of the cpr range. It is the last S__AbonnementPatient method here.
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr_B(GetTable<S__AbonnementPatient>(), abonnement, ydernr, from_cpr, to_cpr);
        }

        /* Postboks */

        public IQueryable<Postboks> QPostboks_DB_Id(IQueryable<Postboks> q, string db_id)
        {
            // Postboks has two filter chains in this file, one starting at DB_Id and one at
            // Ydernr. Both take IQueryable<Postboks>, so the result of a DB_Id filter can be
            // passed as q to a Ydernr filter.
            return Postboks.Query_DB_Id(q, db_id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id(string db_id)
        {
            // Table form selecting by db_id.
            return Postboks.Query_DB_Id(GetTable<Postboks>(), db_id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_B(IQueryable<Postboks> q, string from_db_id, string to_db_id)
        {
            // db_id range applied to q. The from/to strings are forwarded in the given order.
            return Postboks.Query_DB_Id_B(q, from_db_id, to_db_id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_B(string from_db_id, string to_db_id)
        {
            // Table form of the db_id range.
            return Postboks.Query_DB_Id_B(GetTable<Postboks>(), from_db_id, to_db_id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_SW(IQueryable<Postboks> q, string db_id)
        {
            // Forwards q and db_id as they are to Query_DB_Id_SW.
            return Postboks.Query_DB_Id_SW(q, db_id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_SW(string db_id)
        {
            // Table form of the previous filter.
            return Postboks.Query_DB_Id_SW(GetTable<Postboks>(), db_id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_Id(IQueryable<Postboks> q, string db_id, string id)
        {
            // Two string keys in the order db_id then id. The compiler accepts them swapped, so
            // the order must be kept by hand.
            return Postboks.Query_DB_Id_Id(q, db_id, id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_Id(string db_id, string id)
        {
            // Table form with db_id and id fixed.
            return Postboks.Query_DB_Id_Id(GetTable<Postboks>(), db_id, id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_Id_B(IQueryable<Postboks> q, string db_id, string from_id, string to_id)
        {
            // id range within one db_id, applied to q.
            return Postboks.Query_DB_Id_Id_B(q, db_id, from_id, to_id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_Id_B(string db_id, string from_id, string to_id)
        {
            // Table form of the id range.
            return Postboks.Query_DB_Id_Id_B(GetTable<Postboks>(), db_id, from_id, to_id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_Id_SW(IQueryable<Postboks> q, string db_id, string id)
        {
            // Forwards q, db_id and one id value to Query_DB_Id_Id_SW.
            return Postboks.Query_DB_Id_Id_SW(q, db_id, id);
        }

        public IQueryable<Postboks> QPostboks_DB_Id_Id_SW(string db_id, string id)
        {
            // Table form of the previous filter, ending the DB_Id chain.
            return Postboks.Query_DB_Id_Id_SW(GetTable<Postboks>(), db_id, id);
        }

        public IQueryable<Postboks> QPostboks_Ydernr(IQueryable<Postboks> q, string ydernr)
        {
            // Start of the Ydernr chain for Postboks, applied to q.
            return Postboks.Query_Ydernr(q, ydernr);
        }

        public IQueryable<Postboks> QPostboks_Ydernr(string ydernr)
        {
            // Table form selecting by ydernr.
            return Postboks.Query_Ydernr(GetTable<Postboks>(), ydernr);
        }

        public IQueryable<Postboks> QPostboks_Ydernr_B(IQueryable<Postboks> q, string from_ydernr, string to_ydernr)
        {
            // ydernr range on q. The bounds are not compared or swapped here.
            return Postboks.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }

        public IQueryable<Postboks> QPostboks_Ydernr_B(string from_ydernr, string to_ydernr)
        {
            // Table form of the ydernr range.
            return Postboks.Query_Ydernr_B(GetTable<Postboks>(), from_ydernr, to_ydernr);
        }

        public IQueryable<Postboks> QPostboks_Ydernr_SW(IQueryable<Postboks> q, string ydernr)
        {
            // Forwards q and ydernr to Query_Ydernr_SW.
            return Postboks.Query_Ydernr_SW(q, ydernr);
        }

        public IQueryable<Postboks> QPostboks_Ydernr_SW(string ydernr)
        {
            // Table form of the previous filter.
            return Postboks.Query_Ydernr_SW(GetTable<Postboks>(), ydernr);
        }

        public IQueryable<Postboks> QPostboks_Ydernr_Modtaget(IQueryable<Postboks> q, string ydernr, DateTime modtaget)
        {
            // modtaget follows ydernr directly with no cpr in between, unlike the
            // PatientInfoRelation form above. The DateTime is passed on untouched.
            return Postboks.Query_Ydernr_Modtaget(q, ydernr, modtaget);
        }

        public IQueryable<Postboks> QPostboks_Ydernr_Modtaget(string ydernr, DateTime modtaget)
        {
            // Table form with ydernr and modtaget fixed.
            return Postboks.Query_Ydernr_Modtaget(GetTable<Postboks>(), ydernr, modtaget);
        }

        public IQueryable<Postboks> QPostboks_Ydernr_Modtaget_B(IQueryable<Postboks> q, string ydernr, DateTime from_modtaget, DateTime to_modtaget)
        {
            // DateTime range within one ydernr, applied to q. Inverted bounds reach the entity
            // method unchanged.
            return Postboks.Query_Ydernr_Modtaget_B(q, ydernr, from_modtaget, to_modtaget);
        }

        public IQueryable<Postboks> QPostboks_Ydernr_Modtaget_B(string ydernr, DateTime from_modtaget, DateTime to_modtaget)
        {
            // Table form of the date range. It is the last Postboks method.
            return Postboks.Query_Ydernr_Modtaget_B(GetTable<Postboks>(), ydernr, from_modtaget, to_modtaget);
        }

        /* S__ForloebsKriterie */

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement(IQueryable<S__ForloebsKriterie> q, string abonnement)
        {
            // S__ForloebsKriterie has an Abonnement chain plus two separate single-key filters,
            // ForloebNavn and Opdateret. Each of them narrows any IQueryable<S__ForloebsKriterie>,
            // so they can be chained through q.
            return S__ForloebsKriterie.Query_Abonnement(q, abonnement);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement(string abonnement)
        {
            // Table form selecting by abonnement.
            return S__ForloebsKriterie.Query_Abonnement(GetTable<S__ForloebsKriterie>(), abonnement);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_B(IQueryable<S__ForloebsKriterie> q, string from_abonnement, string to_abonnement)
        {
            // abonnement range applied to q.
            return S__ForloebsKriterie.Query_Abonnement_B(q, from_abonnement, to_abonnement);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_B(string from_abonnement, string to_abonnement)
        {
            // Table form of the abonnement range.
            return S__ForloebsKriterie.Query_Abonnement_B(GetTable<S__ForloebsKriterie>(), from_abonnement, to_abonnement);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_SW(IQueryable<S__ForloebsKriterie> q, string abonnement)
        {
            // Forwards q and abonnement to Query_Abonnement_SW.
            return S__ForloebsKriterie.Query_Abonnement_SW(q, abonnement);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_SW(string abonnement)
        {
            // Table form of the previous filter.
            return S__ForloebsKriterie.Query_Abonnement_SW(GetTable<S__ForloebsKriterie>(), abonnement);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_Id(IQueryable<S__ForloebsKriterie> q, string abonnement, int id)
        {
            // id is an int here, unlike the string id of S__Abonnement, so abonnement and id can't
            // be swapped by mistake.
            return S__ForloebsKriterie.Query_Abonnement_Id(q, abonnement, id);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_Id(string abonnement, int id)
        {
            // Table form with abonnement and the int id fixed.
            return S__ForloebsKriterie.Query_Abonnement_Id(GetTable<S__ForloebsKriterie>(), abonnement, id);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_Id_B(IQueryable<S__ForloebsKriterie> q, string abonnement, int from_id, int to_id)
        {
            // Int id range within one abonnement. from_id and to_id are passed unchecked.
            return S__ForloebsKriterie.Query_Abonnement_Id_B(q, abonnement, from_id, to_id);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_Id_B(string abonnement, int from_id, int to_id)
        {
            // Table form of the id range.
            return S__ForloebsKriterie.Query_Abonnement_Id_B(GetTable<S__ForloebsKriterie>(), abonnement, from_id, to_id);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn(IQueryable<S__ForloebsKriterie> q, string forloebnavn)
        {
            // Filters on forloebnavn alone, independent of abonnement, applied to q.
            return S__ForloebsKriterie.Query_ForloebNavn(q, forloebnavn);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn(string forloebnavn)
        {
            // Table form selecting by forloebnavn.
            return S__ForloebsKriterie.Query_ForloebNavn(GetTable<S__ForloebsKriterie>(), forloebnavn);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn_B(IQueryable<S__ForloebsKriterie> q, string from_forloebnavn, string to_forloebnavn)
        {
            // forloebnavn range on q, bounds forwarded in the given order.
            return S__ForloebsKriterie.Query_ForloebNavn_B(q, from_forloebnavn, to_forloebnavn);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn_B(string from_forloebnavn, string to_forloebnavn)
        {
            // Table form of the forloebnavn range.
            return S__ForloebsKriterie.Query_ForloebNavn_B(GetTable<S__ForloebsKriterie>(), from_forloebnavn, to_forloebnavn);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn_SW(IQueryable<S__ForloebsKriterie> q, string forloebnavn)
        {
            // Forwards q and forloebnavn to Query_ForloebNavn_SW.
            return S__ForloebsKriterie.Query_ForloebNavn_SW(q, forloebnavn);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn_SW(string forloebnavn)
        {
            // Table form of the previous filter.
            return S__ForloebsKriterie.Query_ForloebNavn_SW(GetTable<S__ForloebsKriterie>(), forloebnavn);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Opdateret(IQueryable<S__ForloebsKriterie> q, DateTime opdateret)
        {
            // Takes only a DateTime, with no string key in front. opdateret is forwarded with its
            // Kind untouched.
            return S__ForloebsKriterie.Query_Opdateret(q, opdateret);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Opdateret(DateTime opdateret)
        {
            // Table form selecting by opdateret.
            return S__ForloebsKriterie.Query_Opdateret(GetTable<S__ForloebsKriterie>(), opdateret);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Opdateret_B(IQueryable<S__ForloebsKriterie> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            // DateTime range on q. An inverted range is not rejected here.
            return S__ForloebsKriterie.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }

        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret)
        {
            // Table form of the opdateret range, ending the S__ForloebsKriterie block.
            return S__ForloebsKriterie.Query_Opdateret_B(GetTable<S__ForloebsKriterie>(), from_opdateret, to_opdateret);
        }

        /* S__PatientSidstModtaget */

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr(IQueryable<S__PatientSidstModtaget> q, string ydernr)
        {
            // S__PatientSidstModtaget uses the same key order as PatientInfoRelation: ydernr, then
            // the int cpr, then a DateTime. Unlike that entity, every filter here has a q
            // overload.
            return S__PatientSidstModtaget.Query_Ydernr(q, ydernr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr(string ydernr)
        {
            // Table form selecting by ydernr.
            return S__PatientSidstModtaget.Query_Ydernr(GetTable<S__PatientSidstModtaget>(), ydernr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_B(IQueryable<S__PatientSidstModtaget> q, string from_ydernr, string to_ydernr)
        {
            // ydernr range applied to q.
            return S__PatientSidstModtaget.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_B(string from_ydernr, string to_ydernr)
        {
            // Table form of the ydernr range.
            return S__PatientSidstModtaget.Query_Ydernr_B(GetTable<S__PatientSidstModtaget>(), from_ydernr, to_ydernr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_SW(IQueryable<S__PatientSidstModtaget> q, string ydernr)
        {
            // Forwards q and ydernr to Query_Ydernr_SW.
            return S__PatientSidstModtaget.Query_Ydernr_SW(q, ydernr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_SW(string ydernr)
        {
            // Table form of the previous filter.
            return S__PatientSidstModtaget.Query_Ydernr_SW(GetTable<S__PatientSidstModtaget>(), ydernr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_Cpr(IQueryable<S__PatientSidstModtaget> q, string ydernr, int cpr)
        {
            // ydernr then cpr, forwarded as given to Query_Ydernr_Cpr.
            return S__PatientSidstModtaget.Query_Ydernr_Cpr(q, ydernr, cpr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_Cpr(string ydernr, int cpr)
        {
            // Table form with both keys fixed.
            return S__PatientSidstModtaget.Query_Ydernr_Cpr(GetTable<S__PatientSidstModtaget>(), ydernr, cpr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_Cpr_B(IQueryable<S__PatientSidstModtaget> q, string ydernr, int from_cpr, int to_cpr)
        {
            // Int cpr range within one ydernr, with no bound check here.
            return S__PatientSidstModtaget.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_Cpr_B(string ydernr, int from_cpr, int to_cpr)
        {
            // Table form of the cpr range.
            return S__PatientSidstModtaget.Query_Ydernr_Cpr_B(GetTable<S__PatientSidstModtaget>(), ydernr, from_cpr, to_cpr);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_Cpr_SidstModtaget(IQueryable<S__PatientSidstModtaget> q, string ydernr, int cpr, DateTime sidstmodtaget)
        {
            // Three fixed keys. sidstmodtaget keeps whatever time part the caller supplies.
            return S__PatientSidstModtaget.Query_Ydernr_Cpr_SidstModtaget(q, ydernr, cpr, sidstmodtaget);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_Cpr_SidstModtaget(string ydernr, int cpr, DateTime sidstmodtaget)
        {
            // Table form of the three-key filter.
            return S__PatientSidstModtaget.Query_Ydernr_Cpr_SidstModtaget(GetTable<S__PatientSidstModtaget>(), ydernr, cpr, sidstmodtaget);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_Cpr_SidstModtaget_B(IQueryable<S__PatientSidstModtaget> q, string ydernr, int cpr, DateTime from_sidstmodtaget, DateTime to_sidstmodtaget)
        {
            // DateTime range on the last key, applied to q.
            return S__PatientSidstModtaget.Query_Ydernr_Cpr_SidstModtaget_B(q, ydernr, cpr, from_sidstmodtaget, to_sidstmodtaget);
        }

        public IQueryable<S__PatientSidstModtaget> QS__PatientSidstModtaget_Ydernr_Cpr_SidstModtaget_B(string ydernr, int cpr, DateTime from_sidstmodtaget, DateTime to_sidstmodtaget)
        {
            // Table form of the sidstmodtaget range.
            return S__PatientSidstModtaget.Query_Ydernr_Cpr_SidstModtaget_B(GetTable<S__PatientSidstModtaget>(), ydernr, cpr, from_sidstmodtaget, to_sidstmodtaget);
        }

        /* S__PJournalIndberetning */

        public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test(IQueryable<S__PJournalIndberetning> q, int test)
        {
            // The S__PJournalIndberetning filter takes an int test and no string key, and is
            // applied to q.
            return S__PJournalIndberetning.Query_Test(q, test);
        }

        public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test(int test)
        {
            // Table form selecting by test.
            return S__PJournalIndberetning.Query_Test(GetTable<S__PJournalIndberetning>(), test);
        }

        public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_B(IQueryable<S__PJournalIndberetning> q, int from_test, int to_test)
        {
            // Int range on test applied to q. from_test and to_test are forwarded without
            // comparison.
            return S__PJournalIndberetning.Query_Test_B(q, from_test, to_test);
        }

        public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_B(int from_test, int to_test)
        {
            // Table form of the test range and the last method in this partial class. It starts
            // from GetTable<S__PJournalIndberetning>() like the other table forms.
            return S__PJournalIndberetning.Query_Test_B(GetTable<S__PJournalIndberetning>(), from_test, to_test);
        }
    }
}
