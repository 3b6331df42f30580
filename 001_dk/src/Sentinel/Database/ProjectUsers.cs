using System;
using System.Collections.Generic;

using Sentinel.Database;

using dk.dalvilix.sentinel.Models.SentinelSchema;

namespace Sentinel.Database
{
    /// <summary>
    /// One instance exists per connection string, but the access map below is static, so every
    /// instance reads and writes the same map.
    /// </summary>
    public class ProjectUsers
    {
        private static Dictionary<string, ProjectUsers> conn2ProjectUser = new Dictionary<string, ProjectUsers>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Keys have the form "ydernr,INITIALS,projektnavn", with "*" standing for no initials.
        /// Lookup is case-insensitive.
        /// </summary>
        private static Dictionary<string, SentinelProjectType> projectUsers
            = new Dictionary<string, SentinelProjectType>(StringComparer.OrdinalIgnoreCase);
        private SentinelTable sentinelTable;
        private ProjectDefs projectDefinitions;

        /// <summary>
        /// Connection strings are matched case-insensitively. The first call for a string builds
        /// the instance and loads the map while holding the lock.
        /// </summary>
        public static ProjectUsers GetInst(string ConnectionString)
        {
            lock (conn2ProjectUser)
            {
                if (!conn2ProjectUser.ContainsKey(ConnectionString))
                    conn2ProjectUser[ConnectionString] = new ProjectUsers(ConnectionString);
                return conn2ProjectUser[ConnectionString];
            }
        }

        /// <summary>
        /// Returns null when the key is absent, and the callers treat null as meaning no access.
        /// </summary>
        private static SentinelProjectType TryGetProjectUser(string key)
        {
            lock (projectUsers)
            {
                if (projectUsers.ContainsKey(key))
                    return projectUsers[key];
                return null;
            }
        }

        private ProjectUsers(string ConnectionString)
        {
            sentinelTable = SentinelTable.GetInst(ConnectionString);
            projectDefinitions = ProjectDefs.GetInst(ConnectionString);
            Refresh();
        }

        public void SetDB_Id(string DB_Id)
        {
            if (sentinelTable != null)
                sentinelTable.SetDB_Id(DB_Id);
        }

        /// <summary>
        /// Add project access for user (ydernummer, initialer).
        /// </summary>
        /// <param name="ydernummer">The ydernummer (of the hos-yderregister)</param>
        /// <param name="initialer">SKS initialer. Not used to verify user.</param>
        /// <param name="projektnavn">The name of the project</param>
        /// <param name="projekt">SentinelProjectType instance to use</param>
        public void AddProjectToUser(string ydernummer, string initialer, string projektnavn, SentinelProjectType projekt)
        {
            AddProjectToUser(projectUsers, ydernummer, initialer, projektnavn, projekt);
        }

        private void AddProjectToUser(Dictionary<string, SentinelProjectType> tempProjectUsers,
                                      string ydernummer, string initialer, string projektnavn, SentinelProjectType projekt)
        {
            // If the project is not among the known definitions, it is built from the XML stored
            // in the table for that name.
            if (projekt == null)
                projekt = projectDefinitions.GetSentinelProject(projektnavn);
            if (projekt == null)
            {
                System.Xml.XmlElement badProjectXml = sentinelTable.ReadProjectXmlDef(projektnavn);
                projekt = SentinelProjectType.Create(badProjectXml, null);
            }

            lock (tempProjectUsers)
            {
                // Each grant is stored twice: once under the given initials and once under "*".
                // The second entry lets YdernrAssignedForProject match any user at that
                // ydernummer.
                tempProjectUsers[key(ydernummer, initialer, projektnavn)] = projekt;
                tempProjectUsers[key(ydernummer, null, projektnavn)] = projekt;
            }
        }

        /// <summary>
        /// Is user initials and ydernummer assigned to the project?
        /// </summary>
        /// <param name="ydernummer">The ydernummer</param>
        /// <param name="initialer">SKS initialer. Used to verify user.</param>
        /// <param name="projektnavn">The name of the project</param>
        /// <returns></returns>
        public bool UserAssignedForProject(string ydernummer, string initialer, string projektnavn)
        {
            return GetProjectForUser(ydernummer, initialer, projektnavn) != null;
        }
        /// <summary>
        /// Is ydernummer assigned to the project?
        /// </summary>
        /// <param name="ydernummer">The ydernummer</param>
        /// <param name="projektnavn">The name of the project</param>
        /// <returns></returns>
        public bool YdernrAssignedForProject(string ydernummer, string projektnavn)
        {
            return GetProjectForUser(ydernummer, null, projektnavn) != null;
        }
        /// <summary>
        /// Retrieve project for user, if exists.
        /// </summary>
        /// <param name="ydernummer">The ydernummer</param>
        /// <param name="initialer">SKS initialer. Used to verify user.</param>
        /// <param name="projektnavn">The name of the project</param>
        /// <returns>Sentinelproject for ydernummer and projektnavn or null</returns>
        public SentinelProjectType GetProjectForUser(string ydernummer, string initialer, string projektnavn)
        {
            return TryGetProjectUser(key(ydernummer, initialer, projektnavn));
        }
        /// <summary>
        /// Remove access to the project for the given user.
        /// </summary>
        /// <param name="ydernummer">The ydernummer</param> 
        /// <param name="initialer">SKS initialer.</param>
        /// <param name="projektnavn">The name of the project</param>
        public void RemoveProjectFromUser(string ydernummer, string initialer, string projektnavn)
        {
            lock (projectUsers)
            {
                // Removing one user's key leaves the "*" entry in place. That entry is dropped
                // only when no entry with initials remains for the same ydernummer and project.
                projectUsers.Remove(key(ydernummer, initialer, projektnavn));

                // If there is no other user with an initial with this project => remove ydernr
                foreach (string key in projectUsers.Keys)
                {
                    string kY, kI, kP;
                    parseKey(key, out kY, out kI, out kP);
                    if (kP == projektnavn && kY == ComUtil.NormalizeYdernr(ydernummer) && kI != null)
                        return;
                }
                projectUsers.Remove(key(ydernummer, null, projektnavn));
            }
        }

        public void Refresh()
        {
            IDictionary<string, SentinelProjectType> sentinelProjects = projectDefinitions.GetSentinelProjects();
            Dictionary<string, SentinelProjectType> sqlProjectUsers = sentinelTable.ReadProjectUsers(sentinelProjects);
            // The new map is filled completely before it is copied in under the lock. Readers therefore
            // see either the old entries or the new ones, never a partly filled map.
            Dictionary<string, SentinelProjectType> tempProjectUsers = new Dictionary<string, SentinelProjectType>(StringComparer.OrdinalIgnoreCase);

            foreach (string key in sqlProjectUsers.Keys)
            {
                // The limit of 3 keeps any commas in the project name inside the third part. For
                // example, "1,AB,x,y" splits into "1", "AB" and "x,y".
                string[] vals = SplitKey(key, ",", 3); // Key is ydernr, initialer, projectname
                AddProjectToUser(tempProjectUsers, vals[0], vals[1], vals[2], sqlProjectUsers[key]);
            }
            lock (projectUsers)
            {
                // This refills the shared static map, so refreshing any one instance changes the
                // result for all of them.
                projectUsers.Clear();
                foreach (KeyValuePair<string, SentinelProjectType> entry in tempProjectUsers)
                    projectUsers[entry.Key] = entry.Value;
            }
        }

        private static string key(string ydernummer, string initialer, string projektnavn)
        {
            // Null, empty and missing initials all map to "*", which is the ydernummer-only entry.
            if (string.IsNullOrEmpty(initialer))
                initialer = "*";
            // The initials are trimmed and upper-cased, but the project name is used as given. For
            // example, (ydernr, " ab ", "P") gives "<normalized ydernr>,AB,P".
            return ComUtil.NormalizeYdernr(ydernummer) + "," + initialer.Trim().ToUpper() + "," + projektnavn;
        }

        private static void parseKey(string key, out string ydernr, out string initialer, out string projectnavn)
        {
            string[] kA = SplitKey(key, ",", 3);
            ydernr = kA[0];
            initialer = kA[1];
            // This reverses the "*" substitution made in key(), so a ydernummer-only entry is
            // reported with null initials.
            if (initialer == "*")
                initialer = null;
            projectnavn = kA[2];
        }

        private static string[] SplitKey(string key, string seps, int counter)
        {
            char[] sep = seps.ToCharArray();
            return key.Split(sep, counter);
        }
    }
}
