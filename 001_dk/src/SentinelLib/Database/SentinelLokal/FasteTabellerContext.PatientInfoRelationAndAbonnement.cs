/*
 * Adds query shortcuts to the LINQ to SQL context FasteTabellerContext for four entity types:
 * PatientInfoRelation, S__Abonnement, S__AbonnementYdernr and S__AbonnementPatient. Every method
 * hands its arguments, unchanged and in the same order, to a static Query_ method on the entity
 * class and returns that method's IQueryable. Most methods come in pairs. One overload narrows a
 * query the caller already holds, and the other starts from this context's GetTable<T>() table. No
 * fields or shared state are added, and the context instance is the only dependency, so no call
 * order is required.
 */
namespace SentinelLib.Database.SentinelLokal
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;
    #pragma warning disable 1591

    public partial class FasteTabellerContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// Chaining overload. q is whatever the caller has already built, such as the result of
        /// another Q method on this context. It goes to the entity's static builder without being
        /// inspected, so what happens with a null q is up to that builder.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_B(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string from_relationsubtype, string to_relationsubtype)
        {
            // from_relationsubtype and to_relationsubtype are both strings and are matched by
            // position, so a call site that swaps them still compiles. They are passed on in
            // from-then-to order exactly as received.
            return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_B(q, ydernr, cpr, fratabel, fras_id, relationtype, from_relationsubtype, to_relationsubtype);
        }

        /// <summary>
        /// Table-seeded twin of the overload above. Instead of a caller query it supplies this
        /// context's PatientInfoRelation table, so the returned query belongs to this context and
        /// is meant to be used while the context is alive.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_B(string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string from_relationsubtype, string to_relationsubtype)
        {
            // GetTable<PatientInfoRelation>() only returns the context's table object and fetches
            // no rows. That table is the source the static builder receives in place of a caller
            // query.
            return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, fras_id, relationtype, from_relationsubtype, to_relationsubtype);
        }

        /// <summary>
        /// _SW variant. Unlike the _B pair above, it takes a single relationsubtype string instead
        /// of a from/to pair, and the other five keys are the same.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_SW(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype)
        {
            // The argument list is the _B call's list with the two relationsubtype bounds
            // collapsed into one value. The remaining keys keep their order.
            return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_SW(q, ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype);
        }

        /// <summary>
        /// Same keys as the chaining _SW overload, but the source is the whole PatientInfoRelation
        /// table of this context rather than a query built earlier.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_SW(string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_SW(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype);
        }

        /// <summary>
        /// Adds an int relationidx key after relationsubtype. An int cannot be null, so every call
        /// of this shortcut passes a concrete index value to the builder.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype, int relationidx)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx(q, ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype, relationidx);
        }

        /// <summary>
        /// A caller wanting every relationidx for the other keys has no way to express that through
        /// this signature. The key list without the index belongs to the shorter shortcuts above.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx(string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype, int relationidx)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype, relationidx);
        }

        /// <summary>
        /// Takes from_relationidx then to_relationidx. For example, 1 and 5 reach the builder as 1
        /// and 5. A caller passing 5 then 1 gets that reversed order through unchanged, since
        /// nothing here compares the two.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx_B(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype, int from_relationidx, int to_relationidx)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx_B(q, ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype, from_relationidx, to_relationidx);
        }

        /// <summary>
        /// Same bounds semantics as the chaining form, seeded from this context's table. The eight
        /// arguments line up one to one with the static method's parameters after the table.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx_B(string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype, int from_relationidx, int to_relationidx)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType_RelationIdx_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype, from_relationidx, to_relationidx);
        }

        /// <summary>
        /// Starts a second key family on PatientInfoRelation. After ydernr and cpr it selects by
        /// tiltabel, where the family above used fratabel and fras_id.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel)
        {
            // Only three keys are forwarded, so this is the broadest of the tiltabel shortcuts.
            // The longer ones below add tils_id, relationtype, relationsubtype and relationidx in
            // that fixed order.
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel(q, ydernr, cpr, tiltabel);
        }

        /// <summary>
        /// Convenience form for callers without an existing query. It is equivalent to calling the
        /// chaining overload with this.GetTable&lt;PatientInfoRelation&gt;() as q.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel(string ydernr, string cpr, string tiltabel)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel);
        }

        /// <summary>
        /// Takes from_tiltabel and to_tiltabel as a string pair in place of the single tiltabel
        /// value. ydernr and cpr stay single values.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_B(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string from_tiltabel, string to_tiltabel)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_B(q, ydernr, cpr, from_tiltabel, to_tiltabel);
        }

        /// <summary>
        /// Table-seeded pair variant. Both bounds are strings and are forwarded in the order given,
        /// with no check that from precedes to.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_B(string ydernr, string cpr, string from_tiltabel, string to_tiltabel)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, from_tiltabel, to_tiltabel);
        }

        /// <summary>
        /// Single tiltabel string, as in the plain overload, but routed to
        /// Query_Ydernr_Cpr_TilTabel_SW rather than Query_Ydernr_Cpr_TilTabel. The two therefore
        /// share a signature but not a builder.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_SW(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_SW(q, ydernr, cpr, tiltabel);
        }

        /// <summary>
        /// Because this overload has the same parameter list as the plain
        /// QPatientInfoRelation_Ydernr_Cpr_TilTabel, only the method name decides which static
        /// builder runs. Renaming one could silently swap behaviour for callers.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_SW(string ydernr, string cpr, string tiltabel)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_SW(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel);
        }

        /// <summary>
        /// Adds the int key tils_id after tiltabel. This mirrors how fras_id follows fratabel in
        /// the first family.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id(q, ydernr, cpr, tiltabel, tils_id);
        }

        /// <summary>
        /// Seeded from this context's table. Chaining it after another PatientInfoRelation query is
        /// done through the q overload just above instead.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id(string ydernr, string cpr, string tiltabel, int tils_id)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, tils_id);
        }

        /// <summary>
        /// Takes a from_tils_id and to_tils_id int pair while tiltabel stays a single value. For
        /// example, tiltabel "T" with 10 and 20 reaches the builder as ("T", 10, 20).
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_B(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int from_tils_id, int to_tils_id)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_B(q, ydernr, cpr, tiltabel, from_tils_id, to_tils_id);
        }

        /// <summary>
        /// Table-seeded version of the tils_id pair shortcut. Like every method here it returns the
        /// builder's IQueryable as is and enumerates nothing.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_B(string ydernr, string cpr, string tiltabel, int from_tils_id, int to_tils_id)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, from_tils_id, to_tils_id);
        }

        /// <summary>
        /// Extends the tils_id key with a relationtype string. Longer key chains below build on
        /// exactly this prefix.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType(q, ydernr, cpr, tiltabel, tils_id, relationtype);
        }

        /// <summary>
        /// Equivalent to the chaining overload with this context's PatientInfoRelation table as q.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType(string ydernr, string cpr, string tiltabel, int tils_id, string relationtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, tils_id, relationtype);
        }

        /// <summary>
        /// relationtype becomes a from/to string pair here, and tiltabel and tils_id remain single
        /// values. Both bounds are passed on positionally.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_B(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string from_relationtype, string to_relationtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_B(q, ydernr, cpr, tiltabel, tils_id, from_relationtype, to_relationtype);
        }

        /// <summary>
        /// Table-seeded twin. Swapped from_relationtype and to_relationtype arguments would
        /// compile, because both are strings.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_B(string ydernr, string cpr, string tiltabel, int tils_id, string from_relationtype, string to_relationtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, tils_id, from_relationtype, to_relationtype);
        }

        /// <summary>
        /// _SW variant on relationtype. Its signature matches the plain relationtype shortcut, and
        /// the method name alone chooses Query_..._RelationType_SW as the builder.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_SW(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_SW(q, ydernr, cpr, tiltabel, tils_id, relationtype);
        }

        /// <summary>
        /// Starts from this context's table rather than a caller query. The arguments are otherwise
        /// identical to the chaining form.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_SW(string ydernr, string cpr, string tiltabel, int tils_id, string relationtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_SW(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, tils_id, relationtype);
        }

        /// <summary>
        /// Adds relationsubtype after relationtype, giving six keys in the order ydernr, cpr,
        /// tiltabel, tils_id, relationtype, relationsubtype.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType(q, ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype);
        }

        /// <summary>
        /// Table-seeded form of the six-key shortcut.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType(string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype);
        }

        /// <summary>
        /// Only relationsubtype is given as a from/to pair. The five keys before it are single
        /// values and are forwarded first.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_B(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string from_relationsubtype, string to_relationsubtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_B(q, ydernr, cpr, tiltabel, tils_id, relationtype, from_relationsubtype, to_relationsubtype);
        }

        /// <summary>
        /// Seeded from the table. The pair is handed on in the from-then-to order received.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_B(string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string from_relationsubtype, string to_relationsubtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, tils_id, relationtype, from_relationsubtype, to_relationsubtype);
        }

        /// <summary>
        /// _SW form of the six-key shortcut. It mirrors the fratabel-side _SW overload near the top
        /// with tiltabel and tils_id in place of fratabel and fras_id.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_SW(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_SW(q, ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype);
        }

        /// <summary>
        /// The same parameter list as the plain six-key table overload, but it calls the _SW
        /// builder.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_SW(string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_SW(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype);
        }

        /// <summary>
        /// The longest single-value key chain on the tiltabel side, ending with the int
        /// relationidx. An int index cannot be left out here.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype, int relationidx)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx(q, ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype, relationidx);
        }

        /// <summary>
        /// Seeds the seven-key lookup from this context's PatientInfoRelation table.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx(string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype, int relationidx)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype, relationidx);
        }

        /// <summary>
        /// Index range variant. For example, from_relationidx 0 and to_relationidx 3 arrive at the
        /// builder unchanged as 0 and 3, after the six leading keys.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx_B(System.Linq.IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype, int from_relationidx, int to_relationidx)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx_B(q, ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype, from_relationidx, to_relationidx);
        }

        /// <summary>
        /// Table-seeded range variant. It takes eight arguments, the most of any method in this
        /// class, all forwarded positionally.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx_B(string ydernr, string cpr, string tiltabel, int tils_id, string relationtype, string relationsubtype, int from_relationidx, int to_relationidx)
        {
            return PatientInfoRelation.Query_Ydernr_Cpr_TilTabel_TilS_Id_RelationType_RelationSubType_RelationIdx_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, tiltabel, tils_id, relationtype, relationsubtype, from_relationidx, to_relationidx);
        }

        /// <summary>
        /// A separate PatientInfoRelation key family using only db_id and the int brev_id, with no
        /// ydernr or cpr argument.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_DB_Id_Brev_Id(System.Linq.IQueryable<PatientInfoRelation> q, string db_id, int brev_id)
        {
            return PatientInfoRelation.Query_DB_Id_Brev_Id(q, db_id, brev_id);
        }

        /// <summary>
        /// Table-seeded db_id and brev_id lookup. brev_id is an int, so a value is always supplied.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_DB_Id_Brev_Id(string db_id, int brev_id)
        {
            return PatientInfoRelation.Query_DB_Id_Brev_Id(this.GetTable<PatientInfoRelation>(), db_id, brev_id);
        }

        /// <summary>
        /// brev_id becomes an int from/to pair while db_id stays a single string.
        /// </summary>
        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_DB_Id_Brev_Id_B(System.Linq.IQueryable<PatientInfoRelation> q, string db_id, int from_brev_id, int to_brev_id)
        {
            return PatientInfoRelation.Query_DB_Id_Brev_Id_B(q, db_id, from_brev_id, to_brev_id);
        }

        public System.Linq.IQueryable<PatientInfoRelation> QPatientInfoRelation_DB_Id_Brev_Id_B(string db_id, int from_brev_id, int to_brev_id)
        {
            return PatientInfoRelation.Query_DB_Id_Brev_Id_B(this.GetTable<PatientInfoRelation>(), db_id, from_brev_id, to_brev_id);
        }

        /// <summary>
        /// First S__Abonnement shortcut. It takes a single string id and passes a query typed to
        /// S__Abonnement, so results of PatientInfoRelation queries cannot be fed in as q.
        /// </summary>
        public System.Linq.IQueryable<S__Abonnement> QS__Abonnement_Id(System.Linq.IQueryable<S__Abonnement> q, string id)
        {
            return S__Abonnement.Query_Id(q, id);
        }

        /// <summary>
        /// Seeds from this context's S__Abonnement table.
        /// </summary>
        public System.Linq.IQueryable<S__Abonnement> QS__Abonnement_Id(string id)
        {
            return S__Abonnement.Query_Id(this.GetTable<S__Abonnement>(), id);
        }

        /// <summary>
        /// String from_id and to_id pair, forwarded as given.
        /// </summary>
        public System.Linq.IQueryable<S__Abonnement> QS__Abonnement_Id_B(System.Linq.IQueryable<S__Abonnement> q, string from_id, string to_id)
        {
            return S__Abonnement.Query_Id_B(q, from_id, to_id);
        }

        public System.Linq.IQueryable<S__Abonnement> QS__Abonnement_Id_B(string from_id, string to_id)
        {
            return S__Abonnement.Query_Id_B(this.GetTable<S__Abonnement>(), from_id, to_id);
        }

        /// <summary>
        /// _SW variant on id. It shares its parameter list with the plain id overload, and the
        /// method name selects the builder.
        /// </summary>
        public System.Linq.IQueryable<S__Abonnement> QS__Abonnement_Id_SW(System.Linq.IQueryable<S__Abonnement> q, string id)
        {
            return S__Abonnement.Query_Id_SW(q, id);
        }

        public System.Linq.IQueryable<S__Abonnement> QS__Abonnement_Id_SW(string id)
        {
            return S__Abonnement.Query_Id_SW(this.GetTable<S__Abonnement>(), id);
        }

        /// <summary>
        /// S__AbonnementYdernr shortcuts follow the same pattern, keyed by abonnement and then
        /// ydernr.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement(System.Linq.IQueryable<S__AbonnementYdernr> q, string abonnement)
        {
            return S__AbonnementYdernr.Query_Abonnement(q, abonnement);
        }

        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement(string abonnement)
        {
            return S__AbonnementYdernr.Query_Abonnement(this.GetTable<S__AbonnementYdernr>(), abonnement);
        }

        /// <summary>
        /// from_abonnement and to_abonnement are passed on in the order received.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_B(System.Linq.IQueryable<S__AbonnementYdernr> q, string from_abonnement, string to_abonnement)
        {
            return S__AbonnementYdernr.Query_Abonnement_B(q, from_abonnement, to_abonnement);
        }

        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_B(string from_abonnement, string to_abonnement)
        {
            return S__AbonnementYdernr.Query_Abonnement_B(this.GetTable<S__AbonnementYdernr>(), from_abonnement, to_abonnement);
        }

        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_SW(System.Linq.IQueryable<S__AbonnementYdernr> q, string abonnement)
        {
            return S__AbonnementYdernr.Query_Abonnement_SW(q, abonnement);
        }

        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_SW(string abonnement)
        {
            return S__AbonnementYdernr.Query_Abonnement_SW(this.GetTable<S__AbonnementYdernr>(), abonnement);
        }

        /// <summary>
        /// Two-key lookup, abonnement then ydernr. The q form lets it run on top of an earlier
        /// S__AbonnementYdernr query; for example, the result of QS__AbonnementYdernr_Abonnement_B
        /// can be passed in, so this builder receives that query as its source.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr(System.Linq.IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr)
        {
            return S__AbonnementYdernr.Query_Abonnement_Ydernr(q, abonnement, ydernr);
        }

        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr(string abonnement, string ydernr)
        {
            return S__AbonnementYdernr.Query_Abonnement_Ydernr(this.GetTable<S__AbonnementYdernr>(), abonnement, ydernr);
        }

        /// <summary>
        /// abonnement stays single while ydernr becomes a from/to string pair.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr_B(System.Linq.IQueryable<S__AbonnementYdernr> q, string abonnement, string from_ydernr, string to_ydernr)
        {
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_B(q, abonnement, from_ydernr, to_ydernr);
        }

        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr_B(string abonnement, string from_ydernr, string to_ydernr)
        {
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_B(this.GetTable<S__AbonnementYdernr>(), abonnement, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// _SW variant on the ydernr key, with abonnement still passed as a single value.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr_SW(System.Linq.IQueryable<S__AbonnementYdernr> q, string abonnement, string ydernr)
        {
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_SW(q, abonnement, ydernr);
        }

        public System.Linq.IQueryable<S__AbonnementYdernr> QS__AbonnementYdernr_Abonnement_Ydernr_SW(string abonnement, string ydernr)
        {
            return S__AbonnementYdernr.Query_Abonnement_Ydernr_SW(this.GetTable<S__AbonnementYdernr>(), abonnement, ydernr);
        }

        /// <summary>
        /// S__AbonnementPatient shortcuts start here. Their key chain is abonnement, ydernr, cpr.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement(System.Linq.IQueryable<S__AbonnementPatient> q, string abonnement)
        {
            return S__AbonnementPatient.Query_Abonnement(q, abonnement);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement(string abonnement)
        {
            return S__AbonnementPatient.Query_Abonnement(this.GetTable<S__AbonnementPatient>(), abonnement);
        }

        /// <summary>
        /// String pair form on abonnement.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_B(System.Linq.IQueryable<S__AbonnementPatient> q, string from_abonnement, string to_abonnement)
        {
            return S__AbonnementPatient.Query_Abonnement_B(q, from_abonnement, to_abonnement);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_B(string from_abonnement, string to_abonnement)
        {
            return S__AbonnementPatient.Query_Abonnement_B(this.GetTable<S__AbonnementPatient>(), from_abonnement, to_abonnement);
        }

        /// <summary>
        /// _SW variant on abonnement alone.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_SW(System.Linq.IQueryable<S__AbonnementPatient> q, string abonnement)
        {
            return S__AbonnementPatient.Query_Abonnement_SW(q, abonnement);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_SW(string abonnement)
        {
            return S__AbonnementPatient.Query_Abonnement_SW(this.GetTable<S__AbonnementPatient>(), abonnement);
        }

        /// <summary>
        /// Adds ydernr after abonnement for S__AbonnementPatient.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr(System.Linq.IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr(q, abonnement, ydernr);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr(string abonnement, string ydernr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr(this.GetTable<S__AbonnementPatient>(), abonnement, ydernr);
        }

        /// <summary>
        /// ydernr given as a from/to pair, with abonnement first.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_B(System.Linq.IQueryable<S__AbonnementPatient> q, string abonnement, string from_ydernr, string to_ydernr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_B(q, abonnement, from_ydernr, to_ydernr);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_B(string abonnement, string from_ydernr, string to_ydernr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_B(this.GetTable<S__AbonnementPatient>(), abonnement, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// _SW variant on ydernr with a fixed abonnement.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_SW(System.Linq.IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_SW(q, abonnement, ydernr);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_SW(string abonnement, string ydernr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_SW(this.GetTable<S__AbonnementPatient>(), abonnement, ydernr);
        }

        /// <summary>
        /// Full three-key lookup on S__AbonnementPatient: abonnement, ydernr, cpr.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr(System.Linq.IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, string cpr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr(q, abonnement, ydernr, cpr);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr(string abonnement, string ydernr, string cpr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr(this.GetTable<S__AbonnementPatient>(), abonnement, ydernr, cpr);
        }

        /// <summary>
        /// cpr given as a from/to string pair after the two fixed keys.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr_B(System.Linq.IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, string from_cpr, string to_cpr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr_B(q, abonnement, ydernr, from_cpr, to_cpr);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr_B(string abonnement, string ydernr, string from_cpr, string to_cpr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr_B(this.GetTable<S__AbonnementPatient>(), abonnement, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// _SW variant on cpr, sharing its signature with the plain three-key overload.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr_SW(System.Linq.IQueryable<S__AbonnementPatient> q, string abonnement, string ydernr, string cpr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr_SW(q, abonnement, ydernr, cpr);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Abonnement_Ydernr_Cpr_SW(string abonnement, string ydernr, string cpr)
        {
            return S__AbonnementPatient.Query_Abonnement_Ydernr_Cpr_SW(this.GetTable<S__AbonnementPatient>(), abonnement, ydernr, cpr);
        }

        /// <summary>
        /// A second S__AbonnementPatient family keyed by ydernr alone, without abonnement.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr(System.Linq.IQueryable<S__AbonnementPatient> q, string ydernr)
        {
            return S__AbonnementPatient.Query_Ydernr(q, ydernr);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr(string ydernr)
        {
            return S__AbonnementPatient.Query_Ydernr(this.GetTable<S__AbonnementPatient>(), ydernr);
        }

        /// <summary>
        /// ydernr from/to string pair with no other keys.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_B(System.Linq.IQueryable<S__AbonnementPatient> q, string from_ydernr, string to_ydernr)
        {
            return S__AbonnementPatient.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_B(string from_ydernr, string to_ydernr)
        {
            return S__AbonnementPatient.Query_Ydernr_B(this.GetTable<S__AbonnementPatient>(), from_ydernr, to_ydernr);
        }

        /// <summary>
        /// _SW variant on ydernr alone.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_SW(System.Linq.IQueryable<S__AbonnementPatient> q, string ydernr)
        {
            return S__AbonnementPatient.Query_Ydernr_SW(q, ydernr);
        }

        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_SW(string ydernr)
        {
            return S__AbonnementPatient.Query_Ydernr_SW(this.GetTable<S__AbonnementPatient>(), ydernr);
        }

        /// <summary>
        /// Narrows by ydernr and cpr without an abonnement value. Callers without an existing query
        /// can pass this.GetTable&lt;S__AbonnementPatient&gt;() as q, which is the same starting
        /// point the table-seeded overloads use.
        /// </summary>
        public System.Linq.IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr(System.Linq.IQueryable<S__AbonnementPatient> q, string ydernr, string cpr)
        {
            return S__AbonnementPatient.Query_Ydernr_Cpr(q, ydernr, cpr);
        }
    }

    #pragma warning restore 1591
}
