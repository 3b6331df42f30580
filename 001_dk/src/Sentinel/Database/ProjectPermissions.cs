/*
 * Decides whether a user or clinic may use a project by looking up composite keys in an index over
 * permission records read from SentinelTable, with one shared instance per connection string. Each
 * record is indexed under four keys from GetProjektYderInitKey, where a null field becomes '*' and
 * '?' stands for anyone at that ydernr. The query methods build the same kinds of keys and test
 * them while holding the index's SyncRoot. Refresh empties and refills projectPermissions, the
 * collection the index is built over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using dk.dalvilix.sentinel.Models.SentinelSchema;

namespace Sentinel.Database
{
    public class ProjectPermissions
    {

        private SentinelTable sentinelTable = null;
        private ProjectDefs projectDefinitions = null;

        private dk.dalvilix.sentinel.Models.SentinelSchema.Lazy<Index<string, DRecord>> IDX_projname_yder_init;

        private static Dictionary<string, ProjectPermissions> conn2ProjectPermission = new Dictionary<string, ProjectPermissions>(StringComparer.OrdinalIgnoreCase);

        public static ProjectPermissions GetInst(string ConnectionString)
        {
            lock (conn2ProjectPermission)
            {
                if (!conn2ProjectPermission.ContainsKey(ConnectionString))
                {
                    conn2ProjectPermission[ConnectionString] = new ProjectPermissions(ConnectionString);
                }
                return conn2ProjectPermission[ConnectionString];
            }
        }

        private static string EVERYPROJECT = "*";
        private static string EVERYYDER = "*";
        private static string EVERYONE = "*";
        private static string SOMEONE = "?";

        /// <summary>
        /// Joins the three parts with '_' and turns each null into '*'; for example ("P", "123",
        /// null) gives "P_123_*".
        /// </summary>
        private string GetProjektYderInitKey(string projektnavn, string ydernr, string initialer)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(projektnavn ?? EVERYPROJECT);
            sb.Append("_");
            sb.Append(ydernr ?? EVERYYDER);
            sb.Append("_");
            sb.Append(initialer ?? EVERYONE);
            return sb.ToString();
        }


        ObservableCollection<DRecord> projectPermissions = new ObservableCollection<DRecord>();


        private ProjectPermissions(string ConnectionString)
        {
            this.sentinelTable = SentinelTable.GetInst(ConnectionString);
            this.projectDefinitions = ProjectDefs.GetInst(ConnectionString);
            // For a record with projektnavn P, ydernr 123 and initialer AB, the four keys are
            // P_123_AB, P_123_?, *_123_AB and *_123_?. A record whose ydernr reads as null yields
            // P_*_AB, P_*_?, *_*_AB and *_*_?.
            this.IDX_projname_yder_init = new dk.dalvilix.sentinel.Models.SentinelSchema.Lazy<Index<string, DRecord>>(() => new Index<string, DRecord>(projectPermissions, null, StringComparer.InvariantCultureIgnoreCase, dr => GetProjektYderInitKey((string)dr["projektnavn"], (string)dr["ydernr"], (string)dr["initialer"]), dr => GetProjektYderInitKey((string)dr["projektnavn"], (string)dr["ydernr"], SOMEONE), dr => GetProjektYderInitKey(EVERYPROJECT, (string)dr["ydernr"], (string)dr["initialer"]), dr => GetProjektYderInitKey(EVERYPROJECT, (string)dr["ydernr"], SOMEONE)));

            Refresh();
        }


        /// <summary>
        /// True when a record matches this exact project, ydernr and initials, or when
        /// SomeoneAtYderHasPermission holds. A null part becomes '*', so it matches records whose
        /// field is null there.
        /// </summary>
        public bool UserHasPermission(string projektnavn, string ydernr, string initialer)
        {
            var idx = IDX_projname_yder_init.Get();
            lock (idx.SyncRoot)
            {
                return idx.ContainsKey(GetProjektYderInitKey(projektnavn, ydernr, initialer)) || SomeoneAtYderHasPermission(projektnavn, ydernr);
            }
        }

        /// <summary>
        /// The '?' key is produced by every record at the ydernr, so a single record for the clinic
        /// makes UserHasPermission allow every user there. Records for the project with no ydernr
        /// allow every clinic.
        /// </summary>
        public bool SomeoneAtYderHasPermission(string projektnavn, string ydernr)
        {
            var idx = IDX_projname_yder_init.Get();
            lock (idx.SyncRoot)
            {
                return idx.ContainsKey(GetProjektYderInitKey(projektnavn, ydernr, SOMEONE)) || idx.ContainsKey(GetProjektYderInitKey(projektnavn, EVERYYDER, SOMEONE));
            }
        }

        static void AddToHashSet<T>(HashSet<T> result, IEnumerable<T> col)
        {
            foreach (var r in col)
            {
                if (!result.Contains(r))
                {
                    result.Add(r);
                }
            }
        }

        /// <summary>
        /// Merges three lookups: records for exactly this ydernr and initials, records for this
        /// ydernr with no initials, and records with neither. A null ydernr turns userKey into
        /// *_*_initialer, which matches records that have these initials and no ydernr.
        /// </summary>
        public HashSet<string> ProjectNamesForUser(string ydernr, string initialer)
        {
            var result = new HashSet<string>();
            var idx = IDX_projname_yder_init.Get();
            var userKey = GetProjektYderInitKey(EVERYPROJECT, ydernr, initialer);
            var clinicKey = GetProjektYderInitKey(EVERYPROJECT, ydernr, EVERYONE);
            var everyoneKey = GetProjektYderInitKey(EVERYPROJECT, EVERYYDER, EVERYONE);

            lock (idx.SyncRoot)
            {
                if (idx.ContainsKey(userKey))
                {
                    AddToHashSet(result, idx[userKey].Select(dr => (string)dr["projektnavn"]).Distinct());
                }
                if (idx.ContainsKey(clinicKey))
                {
                    AddToHashSet(result, idx[clinicKey].Select(dr => (string)dr["projektnavn"]).Distinct());
                }
                if (idx.ContainsKey(everyoneKey))
                {
                    AddToHashSet(result, idx[everyoneKey].Select(dr => (string)dr["projektnavn"]).Distinct());
                }

            }
            return result;
        }

        /// <summary>
        /// Unlike ProjectNamesForUser, the clinic key here uses '?', which every record at this
        /// ydernr produces. The result is therefore every project with any permission at the
        /// clinic, plus those granted with neither ydernr nor initials.
        /// </summary>
        public HashSet<string> ProjectNamesForYder(string ydernr)
        {
            var result = new HashSet<string>();
            var idx = IDX_projname_yder_init.Get();
            var clinicKey = GetProjektYderInitKey(EVERYPROJECT, ydernr, SOMEONE);
            var everyoneKey = GetProjektYderInitKey(EVERYPROJECT, EVERYYDER, EVERYONE);

            lock (idx.SyncRoot)
            {
                if (idx.ContainsKey(clinicKey))
                {
                    AddToHashSet(result, idx[clinicKey].Select(dr => (string)dr["projektnavn"]).Distinct());
                }
                if (idx.ContainsKey(everyoneKey))
                {
                    AddToHashSet(result, idx[everyoneKey].Select(dr => (string)dr["projektnavn"]).Distinct());
                }
            }
            return result;
        }


        /// <summary>
        /// The table is read before the lock is taken, so the lock covers only clearing and
        /// refilling the collection.
        /// </summary>
        public void Refresh()
        {
            var allow = sentinelTable.ReadProjectPermissions();
            lock (projectPermissions)
            {
                projectPermissions.Clear();
                foreach (var dr in allow)
                {
                    projectPermissions.Add(dr);
                }
            }
        }
    }
}
