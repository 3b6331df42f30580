/*
 * Reads the central database through a new CentralTabellerContext per call, disposed when the call
 * ends. A static cache shared by all instances holds SynkYdernr rows keyed first by ydernr and
 * then by Regel_Id, and it is cleared at most once per interval. CanSynkRecord reads this cache,
 * and any ydernr not yet cached is loaded from the database first. Patient lookups turn an int id
 * or a cpr string into a copied SamletPatientPopulation.
 */
using Sentinel.Database.Common.Interfaces;
using SentinelLib.Database.SentinelCentral;
using dk.dalvilix.util;
using dk.dalvilix.Database;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System;

namespace Sentinel.Database.SentinelCentral {
    public class SentinelCentralDatabase : SentinelCommonDatabase {
        /// <summary>
        /// A ydernr with no rows in the database maps to an empty inner dictionary, so it is not
        /// queried again until the next clear.
        /// </summary>
        static private Dictionary<string, Dictionary<int, SynkYdernr>> cashedsynkydernrs = new Dictionary<string, Dictionary<int, SynkYdernr>>();
        /// <summary>
        /// Clears the whole cache under its lock; the interval given is 10 * 60 * 1000 = 600000.
        /// </summary>
        static DoWorkAtMostEvery resetcashedsynkydernrs = new DoWorkAtMostEvery(() => { lock (cashedsynkydernrs) cashedsynkydernrs.Clear(); }, 10 * 60 * 1000);
        #region Constructors

        public SentinelCentralDatabase(string serverName, string databaseLocationPath) : base(serverName, databaseLocationPath) {}

        public SentinelCentralDatabase(string serverName, string databaseLocationPath, string databaseName, string tableDefinitionFileName, string userName, string passWord)  : base(serverName, databaseLocationPath, databaseName, tableDefinitionFileName, userName, passWord) {}

        #endregion
        /// <summary>
        /// Results are materialized with ToList so they stay usable after the context is disposed.
        /// </summary>
        protected override List<RESULTTYPE> ExecuteQuery<RESULTTYPE>(string query, object[] parameters) { using (var context = GetCentralTabellerContext()) return parameters == null ? context.ExecuteQuery<RESULTTYPE>(query).ToList() : context.ExecuteQuery<RESULTTYPE>(query, parameters).ToList(); }
        /// <summary>
        /// The timeout is raised to 60 * 60 * 24 = 86400 seconds, and the finally block restores
        /// the old value even if the command throws.
        /// </summary>
        protected override int ExecuteCommand(string stmt, object[] parameters)                           { using (var context = GetCentralTabellerContext()) { var o = context.CommandTimeout; try { context.CommandTimeout = 60 * 60 * 24; return parameters == null ? context.ExecuteCommand(stmt) : context.ExecuteCommand(stmt, parameters); } finally { context.CommandTimeout = o; }  } } 

        /// <summary>
        /// The caller owns the returned context and must dispose it.
        /// </summary>
        public CentralTabellerContext GetCentralTabellerContext() { return new CentralTabellerContext(CreateConnection()); }

        public void EnsureSynkYdernummersInCache(IEnumerable<string> ydernumre) {
            lock (cashedsynkydernrs) {
                // Runs the periodic clear before misses are computed, so entries cleared now are
                // reloaded by this same call.
                resetcashedsynkydernrs.DoWorkIfItIsTime();
                var ydernumre_not_in_cash = ydernumre.Where(yn => !cashedsynkydernrs.ContainsKey(yn)).ToList();
                if (ydernumre_not_in_cash.Count > 0) CacheSynkYdernummers(GetSynkYdernrsFromDB(ydernumre_not_in_cash));
                // Misses are computed again after loading, and each ydernr still missing gets an
                // empty entry. Because every requested key then exists, the indexer in
                // GetSynkYdernummerFromCashe cannot throw for it.
                ydernumre_not_in_cash = ydernumre.Where(yn => !cashedsynkydernrs.ContainsKey(yn)).ToList();
                foreach (var yn in ydernumre_not_in_cash) cashedsynkydernrs[yn] = new Dictionary<int, SynkYdernr>();
            }
        }

        private void CacheSynkYdernummers(IEnumerable<SynkYdernr> sys) {
            lock (cashedsynkydernrs) {
                foreach (var syk in sys) {
                    if (!cashedsynkydernrs.ContainsKey(syk.Ydernr)) cashedsynkydernrs[syk.Ydernr] = new Dictionary<int, SynkYdernr>();
                    // If two rows share a ydernr and Regel_Id, the later one overwrites the
                    // earlier.
                    cashedsynkydernrs[syk.Ydernr][syk.Regel_Id] = syk;
                }
            }
        }

        private SynkYdernr GetSynkYdernummerFromCashe(string ydernummer, int regel_id) {
            lock (cashedsynkydernrs) {
                // Locking again on the same thread is allowed because Monitor locks are reentrant.
                EnsureSynkYdernummersInCache(new[] { ydernummer });
                var sys = cashedsynkydernrs[ydernummer];
                return sys.ContainsKey(regel_id)? sys[regel_id] : null;
            }
        }

        public bool CanSynkRecord(string ydernummer, int regel_id, DateTime godkendelsesdato) {
            var syk = GetSynkYdernummerFromCashe(ydernummer, regel_id);
            // Slettet null or false passes. A deleted row passes only if Opdateret is no earlier
            // than one day before godkendelsesdato; for example, an Opdateret exactly one day
            // earlier still returns true.
            if (syk != null && (syk.Slettet != true || (syk.Opdateret != null && syk.Opdateret >= godkendelsesdato.AddDays(-1))))
                return true;
            return false;
        }

        private List<SynkYdernr> GetSynkYdernrsFromDB(IEnumerable<string> ydernumre, params int[] regel_ids) {
            using (var context = GetCentralTabellerContext()) {
                var q = context.SynkYdernrs.Where(sy => ydernumre.Contains(sy.Ydernr));
                // The only caller here passes no regel_ids, so the params array is empty and no
                // rule filter is added.
                if (regel_ids != null && regel_ids.Count() == 1)
                    q = q.Where(sy => regel_ids.First() == sy.Regel_Id);
                else if (regel_ids != null && regel_ids.Any())
                    q = q.Where(sy => regel_ids.Contains(sy.Regel_Id));
                // Rows are copied so they can outlive the context that loaded them.
                return context.CopyListOfData(q.ToList());
            }
        }

        public override List<IS__Abonnement> GetAbonnements() { var list = new List<IS__Abonnement>(); using (var context = GetCentralTabellerContext()) { foreach (var t in context.S__Abonnements.Select(a => a)) list.Add(context.CopyData(t)); } return list; }
        public override Object GetPatientId(IPatientRel patientRelated) {
            var r = patientRelated as IPatientRelated;
            if (r == null) return null;
            return r.Cpr; 
        }
        public override string GetCpr(IPatientRel patientRelated) {
            var r = patientRelated as IPatientRelated;
            if (r == null || r.Cpr == null) return null;
            // An argument that is already a SamletPatientPopulation is used directly. Otherwise
            // its Cpr value is cast to int and looked up as an id.
            var p = patientRelated as SamletPatientPopulation ?? GetPatient((int)r.Cpr);
            if (p != null) return p.Cpr;
            return null;
        }

        /// <summary>
        /// A boxed int matches the int? test. Any other type, or null, returns null.
        /// </summary>
        public override IPatient GetPatient(object patientId) { if (patientId is int?) return GetPatient((int)patientId); if (patientId is string) return GetPatient((string)patientId); return null; }
        public SamletPatientPopulation GetPatient(string cpr)  { using (var context = GetCentralTabellerContext()) return context.CopyData(context.GetPatient(cpr)); }
        public SamletPatientPopulation GetPatient(int cpr_id)  { using (var context = GetCentralTabellerContext()) return context.CopyData(context.GetPatient(cpr_id)); }
    }
}
