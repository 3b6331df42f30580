using System;
using System.Linq;

namespace SentinelLib.Database.SentinelLokal
{
    public partial class FasteTabellerContext : global::System.Data.Linq.DataContext
    {
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr(string ydernr, string cpr)
        {
            // Starts from the whole table via GetTable, so the result is the full table filtered
            // only by the shared Query_Ydernr_Cpr rule on the entity. Nothing is sent to the
            // database here. The query runs when the caller enumerates it, and it must be
            // enumerated before this context is disposed.
            return S__AbonnementPatient.Query_Ydernr_Cpr(GetTable<S__AbonnementPatient>(), ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_B
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_B(IQueryable<S__AbonnementPatient> q, string ydernr, string from_cpr, string to_cpr)
        {
            // The overloads that take q apply the same filter to a query the caller has already
            // narrowed, so lookups can be chained. The q passed in should come from this same
            // context. Mixing tables from two DataContext instances in one query fails when LINQ
            // to SQL translates it.
            return S__AbonnementPatient.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_B
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
        {
            // The filter lives in S__AbonnementPatient.Query_Ydernr_Cpr_B and not here. Changing
            // how the from/to bounds compare must be done there, so both overloads stay in step.
            return S__AbonnementPatient.Query_Ydernr_Cpr_B(GetTable<S__AbonnementPatient>(), ydernr, from_cpr, to_cpr);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_SW
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_SW(IQueryable<S__AbonnementPatient> q, string ydernr, string cpr)
        {
            // The prefix rule belongs to the entity's Query_Ydernr_Cpr_SW. This wrapper only
            // forwards to it, so both overloads share whatever that method does with a null or
            // empty cpr.
            return S__AbonnementPatient.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_SW
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_SW(string ydernr, string cpr)
        {
            // The same lookup as the overload above, rooted at the full table. Keep the parameter
            // order the same as the q overload, because callers switch between the two by adding
            // or dropping the first argument.
            return S__AbonnementPatient.Query_Ydernr_Cpr_SW(GetTable<S__AbonnementPatient>(), ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_Abonnement
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_Abonnement(IQueryable<S__AbonnementPatient> q, string ydernr, string cpr, string abonnement)
        {
            // Three exact-match keys are passed straight through. This method adds no null
            // handling of its own.
            return S__AbonnementPatient.Query_Ydernr_Cpr_Abonnement(q, ydernr, cpr, abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_Abonnement
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_Abonnement(string ydernr, string cpr, string abonnement)
        {
            // Rooted at the whole S__AbonnementPatient table. Like every method in this class, it
            // returns a deferred IQueryable, so further Where or OrderBy calls are still
            // translated to SQL.
            return S__AbonnementPatient.Query_Ydernr_Cpr_Abonnement(GetTable<S__AbonnementPatient>(), ydernr, cpr, abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_Abonnement_B
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_Abonnement_B(IQueryable<S__AbonnementPatient> q, string ydernr, string cpr, string from_abonnement, string to_abonnement)
        {
            // ydernr and cpr are fixed and only abonnement takes a range. Bound semantics, such as
            // inclusiveness or a reversed from/to, are decided by the entity method.
            return S__AbonnementPatient.Query_Ydernr_Cpr_Abonnement_B(q, ydernr, cpr, from_abonnement, to_abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_Abonnement_B
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_Abonnement_B(string ydernr, string cpr, string from_abonnement, string to_abonnement)
        {
            // Table-rooted form of the abonnement range lookup.
            return S__AbonnementPatient.Query_Ydernr_Cpr_Abonnement_B(GetTable<S__AbonnementPatient>(), ydernr, cpr, from_abonnement, to_abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_Abonnement_SW
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_Abonnement_SW(IQueryable<S__AbonnementPatient> q, string ydernr, string cpr, string abonnement)
        {
            // Prefix match on abonnement under fixed ydernr and cpr, delegated unchanged.
            return S__AbonnementPatient.Query_Ydernr_Cpr_Abonnement_SW(q, ydernr, cpr, abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_AbonnementPatient&gt; using the query: Ydernr_Cpr_Abonnement_SW
        /// </summary>
        public IQueryable<S__AbonnementPatient> QS__AbonnementPatient_Ydernr_Cpr_Abonnement_SW(string ydernr, string cpr, string abonnement)
        {
            // Table-rooted form of the abonnement prefix lookup.
            return S__AbonnementPatient.Query_Ydernr_Cpr_Abonnement_SW(GetTable<S__AbonnementPatient>(), ydernr, cpr, abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement(IQueryable<S__ForloebsKriterie> q, string abonnement)
        {
            // Composable form: filters the given S__ForloebsKriterie query by abonnement through
            // the entity's own Query_Abonnement.
            return S__ForloebsKriterie.Query_Abonnement(q, abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement(string abonnement)
        {
            // Table-rooted form. This is the starting point when no prior filter exists.
            return S__ForloebsKriterie.Query_Abonnement(GetTable<S__ForloebsKriterie>(), abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement_B
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_B(IQueryable<S__ForloebsKriterie> q, string from_abonnement, string to_abonnement)
        {
            // Range on abonnement. The string bounds are compared as the entity method defines,
            // not parsed here.
            return S__ForloebsKriterie.Query_Abonnement_B(q, from_abonnement, to_abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement_B
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_B(string from_abonnement, string to_abonnement)
        {
            // Table-rooted form of the abonnement range lookup.
            return S__ForloebsKriterie.Query_Abonnement_B(GetTable<S__ForloebsKriterie>(), from_abonnement, to_abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement_SW
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_SW(IQueryable<S__ForloebsKriterie> q, string abonnement)
        {
            // Prefix lookup on abonnement, passed through unchanged.
            return S__ForloebsKriterie.Query_Abonnement_SW(q, abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement_SW
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_SW(string abonnement)
        {
            // Table-rooted form of the abonnement prefix lookup.
            return S__ForloebsKriterie.Query_Abonnement_SW(GetTable<S__ForloebsKriterie>(), abonnement);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement_Id
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_Id(IQueryable<S__ForloebsKriterie> q, string abonnement, int id)
        {
            // id is an int, so unlike the string keys it can never be null. Any value, including
            // zero or a negative one, is forwarded as given.
            return S__ForloebsKriterie.Query_Abonnement_Id(q, abonnement, id);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement_Id
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_Id(string abonnement, int id)
        {
            // Table-rooted form of the abonnement plus id lookup.
            return S__ForloebsKriterie.Query_Abonnement_Id(GetTable<S__ForloebsKriterie>(), abonnement, id);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement_Id_B
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_Id_B(IQueryable<S__ForloebsKriterie> q, string abonnement, int from_id, int to_id)
        {
            // Integer range on id within one abonnement. from_id is not checked against to_id
            // here.
            return S__ForloebsKriterie.Query_Abonnement_Id_B(q, abonnement, from_id, to_id);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Abonnement_Id_B
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Abonnement_Id_B(string abonnement, int from_id, int to_id)
        {
            // Table-rooted form of the id range lookup.
            return S__ForloebsKriterie.Query_Abonnement_Id_B(GetTable<S__ForloebsKriterie>(), abonnement, from_id, to_id);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: ForloebNavn
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn(IQueryable<S__ForloebsKriterie> q, string forloebnavn)
        {
            // Exact lookup on forloebnavn, delegated to the entity.
            return S__ForloebsKriterie.Query_ForloebNavn(q, forloebnavn);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: ForloebNavn
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn(string forloebnavn)
        {
            // Table-rooted form of the forloebnavn lookup.
            return S__ForloebsKriterie.Query_ForloebNavn(GetTable<S__ForloebsKriterie>(), forloebnavn);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: ForloebNavn_B
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn_B(IQueryable<S__ForloebsKriterie> q, string from_forloebnavn, string to_forloebnavn)
        {
            // Range on forloebnavn. The string ordering is whatever the translated SQL comparison
            // uses, not .NET string ordering.
            return S__ForloebsKriterie.Query_ForloebNavn_B(q, from_forloebnavn, to_forloebnavn);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: ForloebNavn_B
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn_B(string from_forloebnavn, string to_forloebnavn)
        {
            // Table-rooted form of the forloebnavn range lookup.
            return S__ForloebsKriterie.Query_ForloebNavn_B(GetTable<S__ForloebsKriterie>(), from_forloebnavn, to_forloebnavn);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: ForloebNavn_SW
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn_SW(IQueryable<S__ForloebsKriterie> q, string forloebnavn)
        {
            // Prefix lookup on forloebnavn.
            return S__ForloebsKriterie.Query_ForloebNavn_SW(q, forloebnavn);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: ForloebNavn_SW
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_ForloebNavn_SW(string forloebnavn)
        {
            // Table-rooted form of the forloebnavn prefix lookup.
            return S__ForloebsKriterie.Query_ForloebNavn_SW(GetTable<S__ForloebsKriterie>(), forloebnavn);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Opdateret
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Opdateret(IQueryable<S__ForloebsKriterie> q, System.DateTime opdateret)
        {
            // DateTime is a value type, so opdateret is never null. Whether the match counts the
            // time of day is decided by Query_Opdateret.
            return S__ForloebsKriterie.Query_Opdateret(q, opdateret);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Opdateret
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Opdateret(System.DateTime opdateret)
        {
            // Table-rooted form of the opdateret lookup.
            return S__ForloebsKriterie.Query_Opdateret(GetTable<S__ForloebsKriterie>(), opdateret);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Opdateret_B
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Opdateret_B(IQueryable<S__ForloebsKriterie> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // Date range on opdateret. Neither bound is adjusted or swapped here.
            return S__ForloebsKriterie.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }
        
        /// <summary>
        /// Query &lt;S_ForloebsKriterie&gt; using the query: Opdateret_B
        /// </summary>
        public IQueryable<S__ForloebsKriterie> QS__ForloebsKriterie_Opdateret_B(System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // Table-rooted form of the opdateret range lookup.
            return S__ForloebsKriterie.Query_Opdateret_B(GetTable<S__ForloebsKriterie>(), from_opdateret, to_opdateret);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr(IQueryable<S__PatientSidstOpdateret> q, string ydernr)
        {
            // Exact ydernr lookup on S__PatientSidstOpdateret, composable on an existing query.
            return S__PatientSidstOpdateret.Query_Ydernr(q, ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr(string ydernr)
        {
            // Table-rooted form of the ydernr lookup.
            return S__PatientSidstOpdateret.Query_Ydernr(GetTable<S__PatientSidstOpdateret>(), ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_B(IQueryable<S__PatientSidstOpdateret> q, string from_ydernr, string to_ydernr)
        {
            // Range on ydernr, forwarded unchanged.
            return S__PatientSidstOpdateret.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_B(string from_ydernr, string to_ydernr)
        {
            // Table-rooted form of the ydernr range lookup.
            return S__PatientSidstOpdateret.Query_Ydernr_B(GetTable<S__PatientSidstOpdateret>(), from_ydernr, to_ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_SW
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_SW(IQueryable<S__PatientSidstOpdateret> q, string ydernr)
        {
            // Prefix lookup on ydernr.
            return S__PatientSidstOpdateret.Query_Ydernr_SW(q, ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_SW
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_SW(string ydernr)
        {
            // Table-rooted form of the ydernr prefix lookup.
            return S__PatientSidstOpdateret.Query_Ydernr_SW(GetTable<S__PatientSidstOpdateret>(), ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string cpr)
        {
            // Exact ydernr and cpr lookup. The argument order must match Query_Ydernr_Cpr, because
            // both are strings and a swap would still compile.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr(q, ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr(string ydernr, string cpr)
        {
            // Table-rooted form of the ydernr and cpr lookup.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr(GetTable<S__PatientSidstOpdateret>(), ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr_B(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string from_cpr, string to_cpr)
        {
            // Range on cpr under a fixed ydernr. The bounds are strings, so ordering is textual,
            // not numeric.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
        {
            // Table-rooted form of the cpr range lookup.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr_B(GetTable<S__PatientSidstOpdateret>(), ydernr, from_cpr, to_cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr_SW
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr_SW(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string cpr)
        {
            // Prefix lookup on cpr under a fixed ydernr.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr_SW
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr_SW(string ydernr, string cpr)
        {
            // Table-rooted form of the cpr prefix lookup.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr_SW(GetTable<S__PatientSidstOpdateret>(), ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr_SidstOpdateret
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr_SidstOpdateret(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string cpr, System.DateTime sidstopdateret)
        {
            // Exact match on all three keys, delegated to the entity.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr_SidstOpdateret(q, ydernr, cpr, sidstopdateret);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr_SidstOpdateret
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr_SidstOpdateret(string ydernr, string cpr, System.DateTime sidstopdateret)
        {
            // Table-rooted form of the three-key lookup.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr_SidstOpdateret(GetTable<S__PatientSidstOpdateret>(), ydernr, cpr, sidstopdateret);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr_SidstOpdateret_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr_SidstOpdateret_B(IQueryable<S__PatientSidstOpdateret> q, string ydernr, string cpr, System.DateTime from_sidstopdateret, System.DateTime to_sidstopdateret)
        {
            // Date range on sidstopdateret for one ydernr and cpr pair.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr_SidstOpdateret_B(q, ydernr, cpr, from_sidstopdateret, to_sidstopdateret);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: Ydernr_Cpr_SidstOpdateret_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_Ydernr_Cpr_SidstOpdateret_B(string ydernr, string cpr, System.DateTime from_sidstopdateret, System.DateTime to_sidstopdateret)
        {
            // Table-rooted form of the sidstopdateret range lookup.
            return S__PatientSidstOpdateret.Query_Ydernr_Cpr_SidstOpdateret_B(GetTable<S__PatientSidstOpdateret>(), ydernr, cpr, from_sidstopdateret, to_sidstopdateret);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret(IQueryable<S__PatientSidstOpdateret> q, System.DateTime sidstopdateret)
        {
            // Exact sidstopdateret lookup, without any ydernr or cpr filter.
            return S__PatientSidstOpdateret.Query_SidstOpdateret(q, sidstopdateret);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret(System.DateTime sidstopdateret)
        {
            // Table-rooted form of the sidstopdateret lookup.
            return S__PatientSidstOpdateret.Query_SidstOpdateret(GetTable<S__PatientSidstOpdateret>(), sidstopdateret);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_B(IQueryable<S__PatientSidstOpdateret> q, System.DateTime from_sidstopdateret, System.DateTime to_sidstopdateret)
        {
            // Date range across all rows, forwarded unchanged.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_B(q, from_sidstopdateret, to_sidstopdateret);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_B(System.DateTime from_sidstopdateret, System.DateTime to_sidstopdateret)
        {
            // Table-rooted form of the all-rows date range lookup.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_B(GetTable<S__PatientSidstOpdateret>(), from_sidstopdateret, to_sidstopdateret);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr(IQueryable<S__PatientSidstOpdateret> q, System.DateTime sidstopdateret, string ydernr)
        {
            // The date comes first in this family, unlike the Ydernr_Cpr_SidstOpdateret family
            // above. Callers moving between the two must reorder arguments.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr(q, sidstopdateret, ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr(System.DateTime sidstopdateret, string ydernr)
        {
            // Table-rooted form of the date plus ydernr lookup.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr(GetTable<S__PatientSidstOpdateret>(), sidstopdateret, ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_B(IQueryable<S__PatientSidstOpdateret> q, System.DateTime sidstopdateret, string from_ydernr, string to_ydernr)
        {
            // Fixed date with a range on ydernr.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_B(q, sidstopdateret, from_ydernr, to_ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_B(System.DateTime sidstopdateret, string from_ydernr, string to_ydernr)
        {
            // Table-rooted form of the ydernr range lookup under a fixed date.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_B(GetTable<S__PatientSidstOpdateret>(), sidstopdateret, from_ydernr, to_ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_SW
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_SW(IQueryable<S__PatientSidstOpdateret> q, System.DateTime sidstopdateret, string ydernr)
        {
            // Fixed date with a prefix match on ydernr.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_SW(q, sidstopdateret, ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_SW
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_SW(System.DateTime sidstopdateret, string ydernr)
        {
            // Table-rooted form of the ydernr prefix lookup under a fixed date.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_SW(GetTable<S__PatientSidstOpdateret>(), sidstopdateret, ydernr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_Cpr
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_Cpr(IQueryable<S__PatientSidstOpdateret> q, System.DateTime sidstopdateret, string ydernr, string cpr)
        {
            // Fixed date and ydernr with an exact cpr. The two string arguments can be swapped
            // without a compile error.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_Cpr(q, sidstopdateret, ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_Cpr
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_Cpr(System.DateTime sidstopdateret, string ydernr, string cpr)
        {
            // Table-rooted form of the date, ydernr and cpr lookup.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_Cpr(GetTable<S__PatientSidstOpdateret>(), sidstopdateret, ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_Cpr_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_Cpr_B(IQueryable<S__PatientSidstOpdateret> q, System.DateTime sidstopdateret, string ydernr, string from_cpr, string to_cpr)
        {
            // Fixed date and ydernr with a cpr range.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_Cpr_B(q, sidstopdateret, ydernr, from_cpr, to_cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_Cpr_B
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_Cpr_B(System.DateTime sidstopdateret, string ydernr, string from_cpr, string to_cpr)
        {
            // Table-rooted form of the cpr range lookup under a fixed date and ydernr.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_Cpr_B(GetTable<S__PatientSidstOpdateret>(), sidstopdateret, ydernr, from_cpr, to_cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_Cpr_SW
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_Cpr_SW(IQueryable<S__PatientSidstOpdateret> q, System.DateTime sidstopdateret, string ydernr, string cpr)
        {
            // Fixed date and ydernr with a cpr prefix.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_Cpr_SW(q, sidstopdateret, ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;S_PatientSidstOpdateret&gt; using the query: SidstOpdateret_Ydernr_Cpr_SW
        /// </summary>
        public IQueryable<S__PatientSidstOpdateret> QS__PatientSidstOpdateret_SidstOpdateret_Ydernr_Cpr_SW(System.DateTime sidstopdateret, string ydernr, string cpr)
        {
            // Table-rooted form of the cpr prefix lookup under a fixed date and ydernr.
            return S__PatientSidstOpdateret.Query_SidstOpdateret_Ydernr_Cpr_SW(GetTable<S__PatientSidstOpdateret>(), sidstopdateret, ydernr, cpr);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id(IQueryable<Postboks> q, string db_id)
        {
            // Exact db_id lookup on Postboks, composable on an existing query.
            return Postboks.Query_DB_Id(q, db_id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id(string db_id)
        {
            // Table-rooted form of the db_id lookup.
            return Postboks.Query_DB_Id(GetTable<Postboks>(), db_id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_B
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_B(IQueryable<Postboks> q, string from_db_id, string to_db_id)
        {
            // Range on db_id.
            return Postboks.Query_DB_Id_B(q, from_db_id, to_db_id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_B
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_B(string from_db_id, string to_db_id)
        {
            // Table-rooted form of the db_id range lookup.
            return Postboks.Query_DB_Id_B(GetTable<Postboks>(), from_db_id, to_db_id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_SW
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_SW(IQueryable<Postboks> q, string db_id)
        {
            // Prefix lookup on db_id.
            return Postboks.Query_DB_Id_SW(q, db_id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_SW
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_SW(string db_id)
        {
            // Table-rooted form of the db_id prefix lookup.
            return Postboks.Query_DB_Id_SW(GetTable<Postboks>(), db_id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_Id
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_Id(IQueryable<Postboks> q, string db_id, string id)
        {
            // Here id is a string, unlike the int id on S__ForloebsKriterie, so string ranges and
            // prefixes apply to it.
            return Postboks.Query_DB_Id_Id(q, db_id, id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_Id
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_Id(string db_id, string id)
        {
            // Table-rooted form of the db_id and id lookup.
            return Postboks.Query_DB_Id_Id(GetTable<Postboks>(), db_id, id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_Id_B
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_Id_B(IQueryable<Postboks> q, string db_id, string from_id, string to_id)
        {
            // String range on id within one db_id.
            return Postboks.Query_DB_Id_Id_B(q, db_id, from_id, to_id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_Id_B
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_Id_B(string db_id, string from_id, string to_id)
        {
            // Table-rooted form of the id range lookup.
            return Postboks.Query_DB_Id_Id_B(GetTable<Postboks>(), db_id, from_id, to_id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_Id_SW
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_Id_SW(IQueryable<Postboks> q, string db_id, string id)
        {
            // Prefix lookup on id within one db_id.
            return Postboks.Query_DB_Id_Id_SW(q, db_id, id);
        }
        
        /// <summary>
        /// Query &lt;Postboks&gt; using the query: DB_Id_Id_SW
        /// </summary>
        public IQueryable<Postboks> QPostboks_DB_Id_Id_SW(string db_id, string id)
        {
            // Table-rooted form of the id prefix lookup.
            return Postboks.Query_DB_Id_Id_SW(GetTable<Postboks>(), db_id, id);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId(IQueryable<S__Properties> q, string propertyid)
        {
            // Exact propertyid lookup on S__Properties.
            return S__Properties.Query_PropertyId(q, propertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId(string propertyid)
        {
            // Table-rooted form of the propertyid lookup.
            return S__Properties.Query_PropertyId(GetTable<S__Properties>(), propertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_B
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_B(IQueryable<S__Properties> q, string from_propertyid, string to_propertyid)
        {
            // Range on propertyid.
            return S__Properties.Query_PropertyId_B(q, from_propertyid, to_propertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_B
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_B(string from_propertyid, string to_propertyid)
        {
            // Table-rooted form of the propertyid range lookup.
            return S__Properties.Query_PropertyId_B(GetTable<S__Properties>(), from_propertyid, to_propertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SW
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SW(IQueryable<S__Properties> q, string propertyid)
        {
            // Prefix lookup on propertyid.
            return S__Properties.Query_PropertyId_SW(q, propertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SW
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SW(string propertyid)
        {
            // Table-rooted form of the propertyid prefix lookup.
            return S__Properties.Query_PropertyId_SW(GetTable<S__Properties>(), propertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId(IQueryable<S__Properties> q, string propertyid, string subpropertyid)
        {
            // The two-level key is matched exactly. Only the last key in each method name varies
            // in the _B and _SW forms.
            return S__Properties.Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId(string propertyid, string subpropertyid)
        {
            // Table-rooted form of the two-level key lookup.
            return S__Properties.Query_PropertyId_SubPropertyId(GetTable<S__Properties>(), propertyid, subpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_B
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_B(IQueryable<S__Properties> q, string propertyid, string from_subpropertyid, string to_subpropertyid)
        {
            // Range on subpropertyid under a fixed propertyid.
            return S__Properties.Query_PropertyId_SubPropertyId_B(q, propertyid, from_subpropertyid, to_subpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_B
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_B(string propertyid, string from_subpropertyid, string to_subpropertyid)
        {
            // Table-rooted form of the subpropertyid range lookup.
            return S__Properties.Query_PropertyId_SubPropertyId_B(GetTable<S__Properties>(), propertyid, from_subpropertyid, to_subpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_SW
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SW(IQueryable<S__Properties> q, string propertyid, string subpropertyid)
        {
            // Prefix on subpropertyid under a fixed propertyid.
            return S__Properties.Query_PropertyId_SubPropertyId_SW(q, propertyid, subpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_SW
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SW(string propertyid, string subpropertyid)
        {
            // Table-rooted form of the subpropertyid prefix lookup.
            return S__Properties.Query_PropertyId_SubPropertyId_SW(GetTable<S__Properties>(), propertyid, subpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_SubSubPropertyId
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
        {
            // Exact match on the three-level key.
            return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId(q, propertyid, subpropertyid, subsubpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_SubSubPropertyId
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId(string propertyid, string subpropertyid, string subsubpropertyid)
        {
            // Table-rooted form of the three-level key lookup.
            return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId(GetTable<S__Properties>(), propertyid, subpropertyid, subsubpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_SubSubPropertyId_B
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId_B(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string from_subsubpropertyid, string to_subsubpropertyid)
        {
            // Range on subsubpropertyid, with the first two levels fixed.
            return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId_B(q, propertyid, subpropertyid, from_subsubpropertyid, to_subsubpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_SubSubPropertyId_B
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId_B(string propertyid, string subpropertyid, string from_subsubpropertyid, string to_subsubpropertyid)
        {
            // Table-rooted form of the subsubpropertyid range lookup.
            return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId_B(GetTable<S__Properties>(), propertyid, subpropertyid, from_subsubpropertyid, to_subsubpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_SubSubPropertyId_SW
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId_SW(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
        {
            // Prefix on subsubpropertyid, with the first two levels fixed.
            return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId_SW(q, propertyid, subpropertyid, subsubpropertyid);
        }
        
        /// <summary>
        /// Query &lt;S_Properties&gt; using the query: PropertyId_SubPropertyId_SubSubPropertyId_SW
        /// </summary>
        public IQueryable<S__Properties> QS__Properties_PropertyId_SubPropertyId_SubSubPropertyId_SW(string propertyid, string subpropertyid, string subsubpropertyid)
        {
            // Table-rooted form of the subsubpropertyid prefix lookup.
            return S__Properties.Query_PropertyId_SubPropertyId_SubSubPropertyId_SW(GetTable<S__Properties>(), propertyid, subpropertyid, subsubpropertyid);
        }
        
        /// <summary>
        /// Query &lt;PatientInfo&gt; using the query: TabelNavn
        /// </summary>
        public IQueryable<PatientInfo> QPatientInfo_TabelNavn(IQueryable<PatientInfo> q, string tabelnavn)
        {
            // Exact tabelnavn lookup on PatientInfo. PatientInfo gets only the exact and range
            // forms here, with no prefix wrapper.
            return PatientInfo.Query_TabelNavn(q, tabelnavn);
        }
        
        /// <summary>
        /// Query &lt;PatientInfo&gt; using the query: TabelNavn
        /// </summary>
        public IQueryable<PatientInfo> QPatientInfo_TabelNavn(string tabelnavn)
        {
            // Table-rooted form of the tabelnavn lookup.
            return PatientInfo.Query_TabelNavn(GetTable<PatientInfo>(), tabelnavn);
        }
        
        /// <summary>
        /// Query &lt;PatientInfo&gt; using the query: TabelNavn_B
        /// </summary>
        public IQueryable<PatientInfo> QPatientInfo_TabelNavn_B(IQueryable<PatientInfo> q, string from_tabelnavn, string to_tabelnavn)
        {
            // Range on tabelnavn, forwarded unchanged.
            return PatientInfo.Query_TabelNavn_B(q, from_tabelnavn, to_tabelnavn);
        }
        
        /// <summary>
        /// Query &lt;PatientInfo&gt; using the query: TabelNavn_B
        /// </summary>
        public IQueryable<PatientInfo> QPatientInfo_TabelNavn_B(string from_tabelnavn, string to_tabelnavn)
        {
            // Table-rooted form of the tabelnavn range lookup.
            return PatientInfo.Query_TabelNavn_B(GetTable<PatientInfo>(), from_tabelnavn, to_tabelnavn);
        }
    }
}
