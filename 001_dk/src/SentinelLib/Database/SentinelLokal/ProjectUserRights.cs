/*
 * Keeps one rights table per connection string in a static cache, and answers whether a user may
 * access a project; an empty-string key at either level acts as a wildcard.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SentinelLib.Database.SentinelLokal
{
    class ProjectUserRights
    {
        private static Dictionary<string, ProjectUserRights> conn2ProjectUserRights = new Dictionary<string, ProjectUserRights>(StringComparer.OrdinalIgnoreCase);
        private string connectionString;

        public static ProjectUserRights GetInst(string connectionString)
        {
            string myconn = connectionString;
            // The lock makes check-and-create atomic, so concurrent callers with the same
            // connection string, compared ignoring case, share one instance.
            lock (conn2ProjectUserRights)
            {
                if (!conn2ProjectUserRights.ContainsKey(myconn))
                {
                    conn2ProjectUserRights[myconn] = new ProjectUserRights(connectionString);
                }
                return conn2ProjectUserRights[myconn];
            }
        }

        private Dictionary<string, Dictionary<string, HashSet<string>>> userrights = new Dictionary<string, Dictionary<string, HashSet<string>>>(StringComparer.OrdinalIgnoreCase);

        private ProjectUserRights(string connectionString)
        {
            this.connectionString = connectionString;
            Refresh();
        }
        public void Refresh()
        {
        }

        public bool HasRight(string projectname, string ydernr, string initialer)
        {
            lock (userrights)
            {
                // A project entry holding key "" grants anyone; otherwise ydernr "123" must exist
                // under the project and its set must contain "" or the given initialer.
                return userrights.ContainsKey(projectname) &&
                    (userrights[projectname].ContainsKey("") ||
                     userrights[projectname].ContainsKey(ydernr) &&
                     (userrights[projectname][ydernr].Contains("") ||
                       userrights[projectname][ydernr].Contains(initialer))
                    );
            }
        }
    }
}
