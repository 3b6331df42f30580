/*
 * Provides the query entry points for Diagnose rows on FasteTabellerContext, and each one forwards
 * its arguments unchanged, in the same order, to the static Diagnose.Query_ method with the same
 * suffix. The methods come in pairs: one overload takes an existing IQueryable<Diagnose> q and
 * passes it on as the base, and the other starts from GetTable<Diagnose>() on this context. Every
 * method returns IQueryable<Diagnose>, so the output of one can be handed to another as q to stack
 * conditions. In every name, a _B suffix means the last named column takes a from_/to_ pair, and
 * _SW means it takes one value. This partial class keeps no fields, so calls share no state here.
 */
using System;
using System.Linq;

namespace SentinelLib.Database.SentinelLokal
{
#pragma warning disable 1591

    public partial class FasteTabellerContext
    {

        #region Diagnose

        /// <summary>
        /// Opdateret_B is the only family here with just the table-rooted form, and there is no
        /// plain single-value QDiagnose_Opdateret. To combine a from_opdateret/to_opdateret pair
        /// with other conditions, pass this method's result as q to one of the q overloads below.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret)
        {
            // from_opdateret goes before to_opdateret, in parameter order. Both are DateTime, so a
            // call site that swaps them still compiles, and only the result shows the mistake.
            return Diagnose.Query_Opdateret_B(GetTable<Diagnose>(), from_opdateret, to_opdateret);
        }

        /// <summary>
        /// This overload takes a query the caller has already built as its base, for example the
        /// result of QDiagnose_Cpr(cpr). The opdateret and synkgodkendtregel conditions are then
        /// worked out by Diagnose on top of it.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel)
        {
            // Nothing is checked or converted here. opdateret is a non-nullable DateTime and
            // synkgodkendtregel an int, so neither can arrive as null.
            return Diagnose.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
        }

        /// <summary>
        /// The table-rooted twin of the overload above. It fetches GetTable&lt;Diagnose&gt;()
        /// afresh on every call instead of taking a caller's query.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel(DateTime opdateret, int synkgodkendtregel)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel(GetTable<Diagnose>(), opdateret, synkgodkendtregel);
        }

        /// <summary>
        /// The _B form swaps the single synkgodkendtregel for a from_/to_ pair, while opdateret
        /// stays a single value.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_B(IQueryable<Diagnose> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
        }

        /// <summary>
        /// Example: QDiagnose_Opdateret_SynkGodkendtRegel_B(d, 1, 3) forwards (table, d, 1, 3).
        /// Whether the ends 1 and 3 count is decided in
        /// Diagnose.Query_Opdateret_SynkGodkendtRegel_B, not here.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_B(DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_B(GetTable<Diagnose>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
        }

        /// <summary>
        /// Adds ydernr as a third key after opdateret and synkgodkendtregel. The string is
        /// forwarded as given, even if null or empty, and no trimming or validation happens here.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Same three conditions, rooted at GetTable&lt;Diagnose&gt;() rather than a
        /// caller-supplied q.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr(DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr(GetTable<Diagnose>(), opdateret, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// The _B form replaces ydernr with from_ydernr/to_ydernr. The pair is strings, so any
        /// ordering between them is whatever Diagnose's query applies.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// Table-rooted: the argument list is the q overload's list minus q, and the order is
        /// unchanged when forwarded.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_B(DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(GetTable<Diagnose>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// The _SW variant keeps a single ydernr, with the same parameter list as the plain Ydernr
        /// overload. Only the Diagnose method it calls differs, so choosing the wrong suffix
        /// compiles silently.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Table-rooted _SW. ydernr goes through unchanged to
        /// Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(GetTable<Diagnose>(), opdateret, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Extends the chain with cpr as the fifth argument, after ydernr. Both are strings, so
        /// swapping them at a call site is not caught by the compiler.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// Table-rooted form of the five-key opdateret/synkgodkendtregel/ydernr/cpr lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(GetTable<Diagnose>(), opdateret, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// The _B form keeps ydernr single and gives cpr a from_cpr/to_cpr pair. Only the last
        /// named column ever becomes a range.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// Starts from GetTable&lt;Diagnose&gt;(), with from_cpr still before to_cpr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(GetTable<Diagnose>(), opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// The _SW variant on cpr. Its signature matches the plain Cpr overload exactly, so only
        /// the method name separates the two behaviours.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Diagnose> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// Table-rooted _SW on cpr. It ends the Opdateret_SynkGodkendtRegel group.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Diagnose.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(GetTable<Diagnose>(), opdateret, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// Begins the SynkGodkendtTidspunkt group, whose lead column is synkgodkendttidspunkt
        /// instead of opdateret. The parameter is a DateTime, so null cannot be passed.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
        }

        /// <summary>
        /// Table-rooted single-condition lookup on synkgodkendttidspunkt.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt(DateTime synkgodkendttidspunkt)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt(GetTable<Diagnose>(), synkgodkendttidspunkt);
        }

        /// <summary>
        /// The _B form takes from_synkgodkendttidspunkt and to_synkgodkendttidspunkt in that order.
        /// This is the range counterpart of the overload just above.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_B(IQueryable<Diagnose> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
        }

        /// <summary>
        /// Table-rooted version of the synkgodkendttidspunkt pair. Unlike Opdateret_B, this family
        /// also offers the q overload above.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_B(DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_B(GetTable<Diagnose>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
        }

        /// <summary>
        /// Adds synkgodkendtregel after synkgodkendttidspunkt. The int and DateTime types make an
        /// argument swap a compile error here.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
        }

        /// <summary>
        /// Table-rooted form. Every call gets GetTable&lt;Diagnose&gt;() again rather than reusing
        /// an earlier query.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel(DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(GetTable<Diagnose>(), synkgodkendttidspunkt, synkgodkendtregel);
        }

        /// <summary>
        /// The _B form ranges over synkgodkendtregel via from_/to_ ints while synkgodkendttidspunkt
        /// stays single.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
        }

        /// <summary>
        /// Example: passing (t, 0, 0) forwards a pair with equal ends, and Diagnose's query decides
        /// what such a range yields.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(GetTable<Diagnose>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
        }

        /// <summary>
        /// Third key ydernr. Its string value flows unchanged into
        /// Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Table-rooted form of the same three-key lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(GetTable<Diagnose>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// The _B form turns ydernr into from_ydernr/to_ydernr, with the two leading keys
        /// unchanged.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// Table-rooted _B on ydernr. The argument order matches the declaration.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(GetTable<Diagnose>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// The _SW variant on ydernr. Same parameters as the plain overload, different Diagnose
        /// target.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Table-rooted _SW on ydernr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(GetTable<Diagnose>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Adds cpr after ydernr, so four keys are forwarded in name order.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// Table-rooted four-key lookup starting at GetTable&lt;Diagnose&gt;().
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(GetTable<Diagnose>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// The _B form puts a from_cpr/to_cpr pair at the end, with ydernr kept as one value.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// Table-rooted cpr pair, forwarded without checks.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(GetTable<Diagnose>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// The _SW variant on cpr. The only change from the plain Cpr overload is the Diagnose
        /// method called.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// Table-rooted _SW on cpr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(GetTable<Diagnose>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        /// <summary>
        /// The longest chain. opdateret comes last here, after cpr, unlike the Opdateret_ group
        /// where it leads, so the two DateTime arguments synkgodkendttidspunkt and opdateret sit at
        /// opposite ends of the list.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
        {
            // Six arguments are passed through in declared order. Mixing up the two DateTime
            // values at a call site would still compile.
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
        }

        /// <summary>
        /// Table-rooted six-key lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(GetTable<Diagnose>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
        }

        /// <summary>
        /// The _B form gives the trailing opdateret a from_opdateret/to_opdateret pair. Together
        /// with QDiagnose_Opdateret_B, it is one of two ways here to range on opdateret.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<Diagnose> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
        }

        /// <summary>
        /// Table-rooted version of the seven-argument range query.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Diagnose.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(GetTable<Diagnose>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
        }

        /// <summary>
        /// Starts the Cpr group: a single string key with no date or int conditions.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr(IQueryable<Diagnose> q, string cpr)
        {
            return Diagnose.Query_Cpr(q, cpr);
        }

        /// <summary>
        /// Table-rooted cpr lookup. A null cpr is not checked here and is forwarded as is.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr(string cpr)
        {
            return Diagnose.Query_Cpr(GetTable<Diagnose>(), cpr);
        }

        /// <summary>
        /// Range form over cpr using from_cpr and to_cpr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_B(IQueryable<Diagnose> q, string from_cpr, string to_cpr)
        {
            return Diagnose.Query_Cpr_B(q, from_cpr, to_cpr);
        }

        /// <summary>
        /// Table-rooted cpr pair.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_B(string from_cpr, string to_cpr)
        {
            return Diagnose.Query_Cpr_B(GetTable<Diagnose>(), from_cpr, to_cpr);
        }

        /// <summary>
        /// The _SW variant on cpr, with the same parameters as QDiagnose_Cpr(q, cpr).
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_SW(IQueryable<Diagnose> q, string cpr)
        {
            return Diagnose.Query_Cpr_SW(q, cpr);
        }

        /// <summary>
        /// Table-rooted _SW on cpr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_SW(string cpr)
        {
            return Diagnose.Query_Cpr_SW(GetTable<Diagnose>(), cpr);
        }

        /// <summary>
        /// Adds icpckode after cpr. Both are strings, so argument order at the call site matters
        /// and is not enforced by types.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode(IQueryable<Diagnose> q, string cpr, string icpckode)
        {
            return Diagnose.Query_Cpr_IcpcKode(q, cpr, icpckode);
        }

        /// <summary>
        /// Table-rooted cpr plus icpckode lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode(string cpr, string icpckode)
        {
            return Diagnose.Query_Cpr_IcpcKode(GetTable<Diagnose>(), cpr, icpckode);
        }

        /// <summary>
        /// The _B form keeps cpr single and ranges icpckode via from_icpckode/to_icpckode.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode_B(IQueryable<Diagnose> q, string cpr, string from_icpckode, string to_icpckode)
        {
            return Diagnose.Query_Cpr_IcpcKode_B(q, cpr, from_icpckode, to_icpckode);
        }

        /// <summary>
        /// Table-rooted icpckode pair under a fixed cpr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode_B(string cpr, string from_icpckode, string to_icpckode)
        {
            return Diagnose.Query_Cpr_IcpcKode_B(GetTable<Diagnose>(), cpr, from_icpckode, to_icpckode);
        }

        /// <summary>
        /// The _SW variant on icpckode, with cpr unchanged.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode_SW(IQueryable<Diagnose> q, string cpr, string icpckode)
        {
            return Diagnose.Query_Cpr_IcpcKode_SW(q, cpr, icpckode);
        }

        /// <summary>
        /// Table-rooted _SW on icpckode. It ends the Cpr group.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Cpr_IcpcKode_SW(string cpr, string icpckode)
        {
            return Diagnose.Query_Cpr_IcpcKode_SW(GetTable<Diagnose>(), cpr, icpckode);
        }

        /// <summary>
        /// Starts the IcpcKode group with icpckode as the lead key. The Cpr_IcpcKode methods above
        /// use the same two columns in the opposite order.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode(IQueryable<Diagnose> q, string icpckode)
        {
            return Diagnose.Query_IcpcKode(q, icpckode);
        }

        /// <summary>
        /// Table-rooted icpckode lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode(string icpckode)
        {
            return Diagnose.Query_IcpcKode(GetTable<Diagnose>(), icpckode);
        }

        /// <summary>
        /// Range over icpckode.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_B(IQueryable<Diagnose> q, string from_icpckode, string to_icpckode)
        {
            return Diagnose.Query_IcpcKode_B(q, from_icpckode, to_icpckode);
        }

        /// <summary>
        /// Table-rooted icpckode pair.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_B(string from_icpckode, string to_icpckode)
        {
            return Diagnose.Query_IcpcKode_B(GetTable<Diagnose>(), from_icpckode, to_icpckode);
        }

        /// <summary>
        /// The _SW variant on icpckode alone.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_SW(IQueryable<Diagnose> q, string icpckode)
        {
            return Diagnose.Query_IcpcKode_SW(q, icpckode);
        }

        /// <summary>
        /// Table-rooted _SW on icpckode.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_SW(string icpckode)
        {
            return Diagnose.Query_IcpcKode_SW(GetTable<Diagnose>(), icpckode);
        }

        /// <summary>
        /// Adds ydernr after icpckode, both as strings.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr(IQueryable<Diagnose> q, string icpckode, string ydernr)
        {
            return Diagnose.Query_IcpcKode_Ydernr(q, icpckode, ydernr);
        }

        /// <summary>
        /// Table-rooted icpckode plus ydernr lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr(string icpckode, string ydernr)
        {
            return Diagnose.Query_IcpcKode_Ydernr(GetTable<Diagnose>(), icpckode, ydernr);
        }

        /// <summary>
        /// The _B form ranges ydernr with icpckode fixed.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_B(IQueryable<Diagnose> q, string icpckode, string from_ydernr, string to_ydernr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_B(q, icpckode, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// Table-rooted ydernr pair.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_B(string icpckode, string from_ydernr, string to_ydernr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_B(GetTable<Diagnose>(), icpckode, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// The _SW variant on ydernr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_SW(IQueryable<Diagnose> q, string icpckode, string ydernr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_SW(q, icpckode, ydernr);
        }

        /// <summary>
        /// Table-rooted _SW on ydernr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_SW(string icpckode, string ydernr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_SW(GetTable<Diagnose>(), icpckode, ydernr);
        }

        /// <summary>
        /// Three string keys, icpckode, ydernr and cpr, in that order. The compiler catches no swap
        /// among them.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_Cpr(IQueryable<Diagnose> q, string icpckode, string ydernr, string cpr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_Cpr(q, icpckode, ydernr, cpr);
        }

        /// <summary>
        /// Table-rooted three-key lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_Cpr(string icpckode, string ydernr, string cpr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_Cpr(GetTable<Diagnose>(), icpckode, ydernr, cpr);
        }

        /// <summary>
        /// The _B form ranges cpr with icpckode and ydernr fixed.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_Cpr_B(IQueryable<Diagnose> q, string icpckode, string ydernr, string from_cpr, string to_cpr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_Cpr_B(q, icpckode, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// Table-rooted cpr pair.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_Cpr_B(string icpckode, string ydernr, string from_cpr, string to_cpr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_Cpr_B(GetTable<Diagnose>(), icpckode, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// The _SW variant on cpr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_Cpr_SW(IQueryable<Diagnose> q, string icpckode, string ydernr, string cpr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_Cpr_SW(q, icpckode, ydernr, cpr);
        }

        /// <summary>
        /// Table-rooted _SW on cpr. It ends the IcpcKode group.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_IcpcKode_Ydernr_Cpr_SW(string icpckode, string ydernr, string cpr)
        {
            return Diagnose.Query_IcpcKode_Ydernr_Cpr_SW(GetTable<Diagnose>(), icpckode, ydernr, cpr);
        }

        /// <summary>
        /// Starts the Icd10Kode group, which mirrors the IcpcKode group member for member with
        /// icd10kode as the lead key.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode(IQueryable<Diagnose> q, string icd10kode)
        {
            return Diagnose.Query_Icd10Kode(q, icd10kode);
        }

        /// <summary>
        /// Table-rooted icd10kode lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode(string icd10kode)
        {
            return Diagnose.Query_Icd10Kode(GetTable<Diagnose>(), icd10kode);
        }

        /// <summary>
        /// Range over icd10kode via from_icd10kode and to_icd10kode.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_B(IQueryable<Diagnose> q, string from_icd10kode, string to_icd10kode)
        {
            return Diagnose.Query_Icd10Kode_B(q, from_icd10kode, to_icd10kode);
        }

        /// <summary>
        /// Table-rooted icd10kode pair.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_B(string from_icd10kode, string to_icd10kode)
        {
            return Diagnose.Query_Icd10Kode_B(GetTable<Diagnose>(), from_icd10kode, to_icd10kode);
        }

        /// <summary>
        /// The _SW variant on icd10kode.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_SW(IQueryable<Diagnose> q, string icd10kode)
        {
            return Diagnose.Query_Icd10Kode_SW(q, icd10kode);
        }

        /// <summary>
        /// Table-rooted _SW on icd10kode.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_SW(string icd10kode)
        {
            return Diagnose.Query_Icd10Kode_SW(GetTable<Diagnose>(), icd10kode);
        }

        /// <summary>
        /// Adds ydernr after icd10kode.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr(IQueryable<Diagnose> q, string icd10kode, string ydernr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr(q, icd10kode, ydernr);
        }

        /// <summary>
        /// Table-rooted icd10kode plus ydernr lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr(string icd10kode, string ydernr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr(GetTable<Diagnose>(), icd10kode, ydernr);
        }

        /// <summary>
        /// The _B form ranges ydernr with icd10kode fixed.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_B(IQueryable<Diagnose> q, string icd10kode, string from_ydernr, string to_ydernr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_B(q, icd10kode, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// Table-rooted ydernr pair.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_B(string icd10kode, string from_ydernr, string to_ydernr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_B(GetTable<Diagnose>(), icd10kode, from_ydernr, to_ydernr);
        }

        /// <summary>
        /// The _SW variant on ydernr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_SW(IQueryable<Diagnose> q, string icd10kode, string ydernr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_SW(q, icd10kode, ydernr);
        }

        /// <summary>
        /// Table-rooted _SW on ydernr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_SW(string icd10kode, string ydernr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_SW(GetTable<Diagnose>(), icd10kode, ydernr);
        }

        /// <summary>
        /// Three string keys: icd10kode, ydernr, cpr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_Cpr(IQueryable<Diagnose> q, string icd10kode, string ydernr, string cpr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_Cpr(q, icd10kode, ydernr, cpr);
        }

        /// <summary>
        /// Table-rooted three-key lookup.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_Cpr(string icd10kode, string ydernr, string cpr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_Cpr(GetTable<Diagnose>(), icd10kode, ydernr, cpr);
        }

        /// <summary>
        /// The _B form ranges cpr with icd10kode and ydernr fixed.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_Cpr_B(IQueryable<Diagnose> q, string icd10kode, string ydernr, string from_cpr, string to_cpr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_Cpr_B(q, icd10kode, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// Table-rooted cpr pair.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_Cpr_B(string icd10kode, string ydernr, string from_cpr, string to_cpr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_Cpr_B(GetTable<Diagnose>(), icd10kode, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// The _SW variant on cpr under icd10kode and ydernr.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_Cpr_SW(IQueryable<Diagnose> q, string icd10kode, string ydernr, string cpr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_Cpr_SW(q, icd10kode, ydernr, cpr);
        }

        /// <summary>
        /// Last table-rooted overload. Like every other, it forwards GetTable&lt;Diagnose&gt;() and
        /// its arguments unchanged.
        /// </summary>
        public IQueryable<Diagnose> QDiagnose_Icd10Kode_Ydernr_Cpr_SW(string icd10kode, string ydernr, string cpr)
        {
            return Diagnose.Query_Icd10Kode_Ydernr_Cpr_SW(GetTable<Diagnose>(), icd10kode, ydernr, cpr);
        }

        #endregion Diagnose

    }

#pragma warning restore 1591

}
