/*
 * Adds filter query entry points for ElektroniskPost and Oversaettelse rows to the data context,
 * each a thin forwarder to a static Query_ method on the entity type with the same suffix. Every
 * filter comes as a pair of overloads: one takes an existing IQueryable q and hands it on, the
 * other starts from this context's GetTable<T>() table. Arguments are forwarded unchanged and in
 * the same order, and nothing here enumerates a result. Callers can therefore chain several
 * filters by feeding one method's result back in as q, then run the finished query once. No fields
 * are declared, so calls share no state beyond the context itself.
 */
using System;
using System.Data.Linq;
using System.Linq;


namespace SentinelLib.Database.SentinelLokal
{
    public partial class FasteTabellerContext : DataContext
    {
        /// <summary>
        /// Starts from the caller's query q rather than the table, so conditions added by earlier
        /// calls stay in place. q, the time and the rule value go to the static method exactly as
        /// given, with no null check on q. This overload uses nothing from the context instance, so
        /// the result belongs to whichever DataContext or provider produced q.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
        }
        /// <summary>
        /// Same filter, but the source is the whole table. The two overloads can never clash: the
        /// table form always has exactly one parameter fewer than its q form, so the argument count
        /// alone picks the overload.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel(DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            // GetTable<ElektroniskPost>() gives this context's Table<ElektroniskPost>, which is
            // itself an IQueryable<ElektroniskPost>, so it fits the same static method the q
            // overload uses. The query runs through this context only when enumerated, and the
            // context must still be undisposed then, or LINQ to SQL throws
            // ObjectDisposedException.
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(this.GetTable<ElektroniskPost>(), synkgodkendttidspunkt, synkgodkendtregel);
        }

        /// <summary>
        /// The time stays a single value while the rule arrives as a from/to pair. Both are passed
        /// by position, so a call with (t, 1, 5) reaches the static method as from 1 and to 5, and
        /// swapping them at the call site swaps them there too.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
        }
        /// <summary>
        /// Table-based form of the pair above. A call with (t, 2, 4) becomes
        /// Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(GetTable&lt;ElektroniskPost&gt;(), t, 2,
        /// 4), with nothing added or reordered.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(this.GetTable<ElektroniskPost>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
        }
        /// <summary>
        /// ydernr is a string and is forwarded as is, null or empty included. None of these methods
        /// checks any argument, so whatever happens on null or empty input is decided entirely by
        /// the static query method.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            // The time, the rule and ydernr are all single values here, and they keep the same
            // order as in the method's own parameter list.
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(this.GetTable<ElektroniskPost>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// The rule stays a single value and the from/to pair applies to the ydernr strings
        /// instead. Both bounds are strings and may be null when they reach the static method,
        /// because nothing here substitutes a default.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
        }
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(this.GetTable<ElektroniskPost>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
        }
        /// <summary>
        /// _SW takes a single ydernr, just like the plain Ydernr overloads. The parameter lists are
        /// identical, so only the method name decides which static query a caller reaches; renaming
        /// one of them quietly changes which filter runs.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            // Table-based _SW form. The result can be given as q to any other QElektroniskPost_
            // method, since every one of them accepts and returns IQueryable<ElektroniskPost>.
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(this.GetTable<ElektroniskPost>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Adds opdateret as a fourth key after time, rule and ydernr. Both DateTime values are
        /// forwarded without touching their Kind or precision, so any comparison rules for them are
        /// set by the static method and the database.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime opdateret)
        {
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, opdateret);
        }
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime opdateret)
        {
            // Same four keys read from the table. All arguments are value types except ydernr, so
            // only ydernr can arrive as null.
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(this.GetTable<ElektroniskPost>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, opdateret);
        }

        /// <summary>
        /// The pair form applies only to the last key. The time, the rule and ydernr are single
        /// values, and from_opdateret and to_opdateret come last, in that order.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(IQueryable<ElektroniskPost> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_opdateret, to_opdateret);
        }
        public IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime from_opdateret, DateTime to_opdateret)
        {
            // Table form of the pair on opdateret. A call with (t, r, y, d1, d2) is forwarded as
            // (GetTable<ElektroniskPost>(), t, r, y, d1, d2).
            return ElektroniskPost.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(this.GetTable<ElektroniskPost>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_opdateret, to_opdateret);
        }
        /// <summary>
        /// LokalId filters take only a string key. The q form can narrow a query that is already
        /// filtered, for example the result of
        /// QElektroniskPost_SynkGodkendtTidspunkt_SynkGodkendtRegel(t, r) passed in as q, because
        /// both have the type IQueryable&lt;ElektroniskPost&gt;.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_LokalId(IQueryable<ElektroniskPost> q, string lokalid)
        {
            return ElektroniskPost.Query_LokalId(q, lokalid);
        }
        /// <summary>
        /// Single-argument form. Calling it with a null literal still compiles without ambiguity,
        /// because the q overload needs two arguments.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_LokalId(string lokalid)
        {
            return ElektroniskPost.Query_LokalId(this.GetTable<ElektroniskPost>(), lokalid);
        }

        /// <summary>
        /// from_lokalid and to_lokalid are handed on as separate strings. Nothing here checks that
        /// from comes before to.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_LokalId_B(IQueryable<ElektroniskPost> q, string from_lokalid, string to_lokalid)
        {
            return ElektroniskPost.Query_LokalId_B(q, from_lokalid, to_lokalid);
        }
        public IQueryable<ElektroniskPost> QElektroniskPost_LokalId_B(string from_lokalid, string to_lokalid)
        {
            // Table form of the LokalId pair. The two string bounds keep their order, so (a, b)
            // arrives at Query_LokalId_B as from a and to b.
            return ElektroniskPost.Query_LokalId_B(this.GetTable<ElektroniskPost>(), from_lokalid, to_lokalid);
        }
        /// <summary>
        /// _SW form on LokalId. It takes the same single string as the plain LokalId filter but
        /// reaches a different static method.
        /// </summary>
        public IQueryable<ElektroniskPost> QElektroniskPost_LokalId_SW(IQueryable<ElektroniskPost> q, string lokalid)
        {
            return ElektroniskPost.Query_LokalId_SW(q, lokalid);
        }
        public IQueryable<ElektroniskPost> QElektroniskPost_LokalId_SW(string lokalid)
        {
            return ElektroniskPost.Query_LokalId_SW(this.GetTable<ElektroniskPost>(), lokalid);
        }
        /// <summary>
        /// The Oversaettelse filters use the same pairing, forwarding to static methods on
        /// Oversaettelse and reading from GetTable&lt;Oversaettelse&gt;() in the table form. A
        /// query over one entity type cannot be passed as q to the other type's methods, because
        /// the IQueryable element types differ.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id(IQueryable<Oversaettelse> q, string db_id)
        {
            return Oversaettelse.Query_DB_Id(q, db_id);
        }
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id(string db_id)
        {
            // Starts from the whole Oversaettelse table with db_id as the only key. db_id may be
            // null when it reaches the static method, as with every string parameter here.
            return Oversaettelse.Query_DB_Id(this.GetTable<Oversaettelse>(), db_id);
        }

        /// <summary>
        /// Both db_id bounds are strings, forwarded in from-then-to order with no comparison
        /// between them.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id_B(IQueryable<Oversaettelse> q, string from_db_id, string to_db_id)
        {
            return Oversaettelse.Query_DB_Id_B(q, from_db_id, to_db_id);
        }
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id_B(string from_db_id, string to_db_id)
        {
            return Oversaettelse.Query_DB_Id_B(this.GetTable<Oversaettelse>(), from_db_id, to_db_id);
        }
        /// <summary>
        /// The _SW form takes one db_id, just like the plain DB_Id filter. The name alone decides
        /// which static method is called.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id_SW(IQueryable<Oversaettelse> q, string db_id)
        {
            return Oversaettelse.Query_DB_Id_SW(q, db_id);
        }
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id_SW(string db_id)
        {
            return Oversaettelse.Query_DB_Id_SW(this.GetTable<Oversaettelse>(), db_id);
        }
        /// <summary>
        /// Combines a string db_id with an int s_id. Only db_id can be null; s_id is a value type
        /// and always carries a number.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id_S_Id(IQueryable<Oversaettelse> q, string db_id, int s_id)
        {
            return Oversaettelse.Query_DB_Id_S_Id(q, db_id, s_id);
        }
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id_S_Id(string db_id, int s_id)
        {
            return Oversaettelse.Query_DB_Id_S_Id(this.GetTable<Oversaettelse>(), db_id, s_id);
        }

        /// <summary>
        /// db_id is fixed while s_id is given as a range. A call with ("x", 1, 5) reaches
        /// Query_DB_Id_S_Id_B as q, "x", 1 and 5 in that order.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id_S_Id_B(IQueryable<Oversaettelse> q, string db_id, int from_s_id, int to_s_id)
        {
            return Oversaettelse.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
        }
        public IQueryable<Oversaettelse> QOversaettelse_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id)
        {
            return Oversaettelse.Query_DB_Id_S_Id_B(this.GetTable<Oversaettelse>(), db_id, from_s_id, to_s_id);
        }
        /// <summary>
        /// Filters on the opdateret time alone. The DateTime is a value type, so no null can reach
        /// the static method through this parameter.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret(IQueryable<Oversaettelse> q, DateTime opdateret)
        {
            return Oversaettelse.Query_Opdateret(q, opdateret);
        }
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret(DateTime opdateret)
        {
            return Oversaettelse.Query_Opdateret(this.GetTable<Oversaettelse>(), opdateret);
        }

        /// <summary>
        /// Time range form. The from and to values go through without any check that from is
        /// earlier than to.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_B(IQueryable<Oversaettelse> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Oversaettelse.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret)
        {
            return Oversaettelse.Query_Opdateret_B(this.GetTable<Oversaettelse>(), from_opdateret, to_opdateret);
        }
        /// <summary>
        /// opdateret comes first and the rule second. This is the reverse of the
        /// SynkGodkendtTidspunkt filters, which put their time before the rule.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
        }
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel(DateTime opdateret, int synkgodkendtregel)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel(this.GetTable<Oversaettelse>(), opdateret, synkgodkendtregel);
        }

        /// <summary>
        /// opdateret is fixed and the rule is given as a from/to pair of ints.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel_B(IQueryable<Oversaettelse> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
        }
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel_B(DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel_B(this.GetTable<Oversaettelse>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
        }
        /// <summary>
        /// Adds ydernr after opdateret and the rule. The string goes on unchanged.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
        }
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel_Ydernr(DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel_Ydernr(this.GetTable<Oversaettelse>(), opdateret, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Pair form on ydernr only. opdateret and the rule stay single values in the first two
        /// positions.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
        }
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel_Ydernr_B(DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(this.GetTable<Oversaettelse>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
        }
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<Oversaettelse> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
        }
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_SynkGodkendtRegel_Ydernr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr)
        {
            return Oversaettelse.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(this.GetTable<Oversaettelse>(), opdateret, synkgodkendtregel, ydernr);
        }
        /// <summary>
        /// Unlike ElektroniskPost, Oversaettelse also offers a filter on SynkGodkendtTidspunkt
        /// alone, without a rule value.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt(DateTime synkgodkendttidspunkt)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt(this.GetTable<Oversaettelse>(), synkgodkendttidspunkt);
        }

        /// <summary>
        /// Time range on SynkGodkendtTidspunkt. Both DateTime bounds go on unchanged and in order.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_B(IQueryable<Oversaettelse> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_B(DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_B(this.GetTable<Oversaettelse>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
        }
        /// <summary>
        /// Time and rule together, in the same argument order as the ElektroniskPost filter of the
        /// same name. Only the entity type and table differ.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel(DateTime synkgodkendttidspunkt, int synkgodkendtregel)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(this.GetTable<Oversaettelse>(), synkgodkendttidspunkt, synkgodkendtregel);
        }

        /// <summary>
        /// The rule is given as a range under a fixed time. For example, (t, 0, 9) is forwarded as
        /// from 0 and to 9.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(this.GetTable<Oversaettelse>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
        }
        /// <summary>
        /// Three-key form: time, rule, then the ydernr string.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(this.GetTable<Oversaettelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Here the range applies to ydernr, and the time and rule are single values.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(this.GetTable<Oversaettelse>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(this.GetTable<Oversaettelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        /// <summary>
        /// Four-key form ending in opdateret, matching the ElektroniskPost filter of the same name,
        /// argument for argument.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime opdateret)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, opdateret);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime opdateret)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret(this.GetTable<Oversaettelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, opdateret);
        }

        /// <summary>
        /// Range on opdateret only. from_opdateret and to_opdateret are the last two arguments.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(IQueryable<Oversaettelse> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_opdateret, to_opdateret);
        }
        public IQueryable<Oversaettelse> QOversaettelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Oversaettelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Opdateret_B(this.GetTable<Oversaettelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_opdateret, to_opdateret);
        }
        /// <summary>
        /// ForsoegtMedVersion is an int key. It is the only parameter, apart from q in this
        /// overload.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion(IQueryable<Oversaettelse> q, int forsoegtmedversion)
        {
            return Oversaettelse.Query_ForsoegtMedVersion(q, forsoegtmedversion);
        }
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion(int forsoegtmedversion)
        {
            return Oversaettelse.Query_ForsoegtMedVersion(this.GetTable<Oversaettelse>(), forsoegtmedversion);
        }

        /// <summary>
        /// Both int bounds go on as given. A call with (2, 7) arrives as from 2 and to 7, and no
        /// check is made that from is not larger than to.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_B(IQueryable<Oversaettelse> q, int from_forsoegtmedversion, int to_forsoegtmedversion)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_B(q, from_forsoegtmedversion, to_forsoegtmedversion);
        }
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_B(int from_forsoegtmedversion, int to_forsoegtmedversion)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_B(this.GetTable<Oversaettelse>(), from_forsoegtmedversion, to_forsoegtmedversion);
        }
        /// <summary>
        /// Two int keys. Because both have the same type, swapping forsoegtmedversion and
        /// oversatmedversion at the call site still compiles but hands the static method the values
        /// in the wrong order.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_OversatMedVersion(IQueryable<Oversaettelse> q, int forsoegtmedversion, int oversatmedversion)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_OversatMedVersion(q, forsoegtmedversion, oversatmedversion);
        }
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_OversatMedVersion(int forsoegtmedversion, int oversatmedversion)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_OversatMedVersion(this.GetTable<Oversaettelse>(), forsoegtmedversion, oversatmedversion);
        }

        /// <summary>
        /// forsoegtmedversion is fixed and oversatmedversion is given as a from/to pair. All three
        /// values are ints passed by position, so a caller must keep the order.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_OversatMedVersion_B(IQueryable<Oversaettelse> q, int forsoegtmedversion, int from_oversatmedversion, int to_oversatmedversion)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_OversatMedVersion_B(q, forsoegtmedversion, from_oversatmedversion, to_oversatmedversion);
        }
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_OversatMedVersion_B(int forsoegtmedversion, int from_oversatmedversion, int to_oversatmedversion)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_OversatMedVersion_B(this.GetTable<Oversaettelse>(), forsoegtmedversion, from_oversatmedversion, to_oversatmedversion);
        }
        /// <summary>
        /// Adds opdateret as a third key after the two int values. The DateTime is forwarded
        /// without conversion.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_OversatMedVersion_Opdateret(IQueryable<Oversaettelse> q, int forsoegtmedversion, int oversatmedversion, DateTime opdateret)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_OversatMedVersion_Opdateret(q, forsoegtmedversion, oversatmedversion, opdateret);
        }
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_OversatMedVersion_Opdateret(int forsoegtmedversion, int oversatmedversion, DateTime opdateret)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_OversatMedVersion_Opdateret(this.GetTable<Oversaettelse>(), forsoegtmedversion, oversatmedversion, opdateret);
        }

        /// <summary>
        /// Range on opdateret under fixed ForsoegtMedVersion and OversatMedVersion values.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_OversatMedVersion_Opdateret_B(IQueryable<Oversaettelse> q, int forsoegtmedversion, int oversatmedversion, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_OversatMedVersion_Opdateret_B(q, forsoegtmedversion, oversatmedversion, from_opdateret, to_opdateret);
        }
        public IQueryable<Oversaettelse> QOversaettelse_ForsoegtMedVersion_OversatMedVersion_Opdateret_B(int forsoegtmedversion, int oversatmedversion, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Oversaettelse.Query_ForsoegtMedVersion_OversatMedVersion_Opdateret_B(this.GetTable<Oversaettelse>(), forsoegtmedversion, oversatmedversion, from_opdateret, to_opdateret);
        }
        /// <summary>
        /// Puts opdateret before forsoegtmedversion, the reverse of the ForsoegtMedVersion filters
        /// above. The parameter types differ (DateTime then int), so calls in the wrong order fail
        /// to compile instead of running silently.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_ForsoegtMedVersion(IQueryable<Oversaettelse> q, DateTime opdateret, int forsoegtmedversion)
        {
            return Oversaettelse.Query_Opdateret_ForsoegtMedVersion(q, opdateret, forsoegtmedversion);
        }
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_ForsoegtMedVersion(DateTime opdateret, int forsoegtmedversion)
        {
            return Oversaettelse.Query_Opdateret_ForsoegtMedVersion(this.GetTable<Oversaettelse>(), opdateret, forsoegtmedversion);
        }

        /// <summary>
        /// opdateret is a single value, while forsoegtmedversion is given as a from/to pair of
        /// ints.
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_ForsoegtMedVersion_B(IQueryable<Oversaettelse> q, DateTime opdateret, int from_forsoegtmedversion, int to_forsoegtmedversion)
        {
            return Oversaettelse.Query_Opdateret_ForsoegtMedVersion_B(q, opdateret, from_forsoegtmedversion, to_forsoegtmedversion);
        }
        /// <summary>
        /// Table-based form. For example, (d, 1, 3) becomes
        /// Query_Opdateret_ForsoegtMedVersion_B(GetTable&lt;Oversaettelse&gt;(), d, 1, 3).
        /// </summary>
        public IQueryable<Oversaettelse> QOversaettelse_Opdateret_ForsoegtMedVersion_B(DateTime opdateret, int from_forsoegtmedversion, int to_forsoegtmedversion)
        {
            return Oversaettelse.Query_Opdateret_ForsoegtMedVersion_B(this.GetTable<Oversaettelse>(), opdateret, from_forsoegtmedversion, to_forsoegtmedversion);
        }
    }
}
