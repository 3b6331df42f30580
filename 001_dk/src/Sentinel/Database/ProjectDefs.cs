/*
 * Keeps one cache per connection string of project definition XML, keyed by project name without
 * regard to case, and parses each entry into a SentinelProjectType only when it is asked for. All
 * storage goes through SentinelTable. The constructor loads everything with Refresh, Add writes
 * one entry and then reads it back, and Refresh replaces the whole cache. Both maps share the lock
 * on projectName2projectXmlDef, and a parsed entry is discarded whenever the XML it came from is
 * replaced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using dk.welvelio.Log;
using dk.dalvilix.sentinel.Models.SentinelSchema;

namespace Sentinel.Database
{
    public class ProjectDefs
    {
        private SentinelTable sentinelTable = null;

        /// <summary>
        /// Returns the shared instance for a connection string, creating and loading it on first
        /// use; strings that differ only in case share one instance. The first caller for a string
        /// runs the constructor's Refresh while holding the static lock, so other GetInst callers
        /// wait for it.
        /// </summary>
        public static ProjectDefs GetInst(string ConnectionString)
        {
            lock (conn2ProjectDefinitions)
            {
                if (!conn2ProjectDefinitions.ContainsKey(ConnectionString))
                {
                    conn2ProjectDefinitions[ConnectionString] = new ProjectDefs(ConnectionString);
                }
                return conn2ProjectDefinitions[ConnectionString];
            }
        }

        private Dictionary<string, XmlElement> projectName2projectXmlDef = new Dictionary<string, XmlElement>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// An entry is added only for names present in projectName2projectXmlDef, and it is dropped
        /// when Add or Refresh replaces that XML.
        /// </summary>
        private Dictionary<string, SentinelProjectType> projektName2SentinelProject = new Dictionary<string, SentinelProjectType>(StringComparer.OrdinalIgnoreCase);

        private static Dictionary<string, ProjectDefs> conn2ProjectDefinitions = new Dictionary<string, ProjectDefs>(StringComparer.OrdinalIgnoreCase);

        private ProjectDefs(string ConnectionString)
        {
            this.sentinelTable = SentinelTable.GetInst(ConnectionString);
            Refresh();
        }

        /// <summary>
        /// Returns null for a name with no definition; otherwise it parses the XML once with
        /// SentinelProjectType.Create and reuses the result until Add or Refresh discards it.
        /// </summary>
        public SentinelProjectType GetSentinelProject(string projectname)
        {
            lock (projectName2projectXmlDef)
            {
                if (!projectName2projectXmlDef.ContainsKey(projectname))
                {
                    return null;
                }
                if (!projektName2SentinelProject.ContainsKey(projectname))
                {
                    projektName2SentinelProject[projectname] = SentinelProjectType.Create(projectName2projectXmlDef[projectname], null);
                }
                if (projektName2SentinelProject.ContainsKey(projectname))
                {
                    return projektName2SentinelProject[projectname];
                }
            }
            return null;
        }

        /// <summary>
        /// Runs under the definitions lock, so it cannot interleave with the
        /// insert-or-update-then-read sequence in Add.
        /// </summary>
        public void SetDB_Id(string DB_Id)
        {
            lock (projectName2projectXmlDef)
            {
                if (this.sentinelTable != null)
                {
                    this.sentinelTable.SetDB_Id(DB_Id);
                }
            }
        }

        public XmlElement this[string key]
        {
            get
            {
                return Get(key);
            }
            set
            {
                Add(key, value);
            }
        }

        /// <summary>
        /// A null value is ignored. Insert or update is chosen by whether the key is already
        /// cached, not by what the table holds. The cache then stores what the table returns for
        /// the key rather than the element passed in.
        /// </summary>
        public void Add(string key, XmlElement value)
        {
            lock (projectName2projectXmlDef)
            {
                if (value != null) 
                {
                    if (!projectName2projectXmlDef.ContainsKey(key))
                    {
                        this.sentinelTable.InsertProjectXmlDef(value);
                    }
                    else
                    {
                        this.sentinelTable.UpdateProjectXmlDef(value);
                    }
                    projectName2projectXmlDef[key] = this.sentinelTable.ReadProjectXmlDef(key);
                    projektName2SentinelProject.Remove(key);
                }
            }
        }

        public XmlElement Get(string key)
        {
            lock (projectName2projectXmlDef)
            {
                if (Contains(key))
                {
                    return projectName2projectXmlDef[key];
                }
                return null;
            }
        }

        /// <summary>
        /// Returns a copied list, so callers can enumerate it after the lock is released even while
        /// Add or Refresh change the map.
        /// </summary>
        public ICollection<string> Keys
        {
            get
            {
                lock (projectName2projectXmlDef)
                {
                    return projectName2projectXmlDef.Keys.ToList();
                }
            }
        }

        /// <summary>
        /// The nested locks taken by Keys and Get are on the same object, and C# locks are
        /// re-entrant, so this call does not block itself.
        /// </summary>
        public IDictionary<string, XmlElement> GetDefinitions()
        {
            lock (projectName2projectXmlDef)
            {
                Dictionary<string, XmlElement> result = new Dictionary<string, XmlElement>(StringComparer.OrdinalIgnoreCase);
                foreach (string k in this.Keys)
                {
                    result.Add(k, Get(k));
                }
                return result;
            }
        }

        /// <summary>
        /// Parses every project not yet parsed, so the first call after a Refresh builds all of
        /// them.
        /// </summary>
        public IDictionary<string, SentinelProjectType> GetSentinelProjects()
        {
            lock (projectName2projectXmlDef)
            {
                Dictionary<string, SentinelProjectType> result = new Dictionary<string, SentinelProjectType>(StringComparer.OrdinalIgnoreCase);
                foreach (string k in this.Keys)
                {
                    result.Add(k, GetSentinelProject(k));
                }
                return result;
            }
        }


        /// <summary>
        /// Reads every definition before taking the lock, then replaces the contents of both maps. The parsed
        /// projects are emptied so they are rebuilt from the new XML.
        /// </summary>
        public void Refresh()
        {
            // Start is taken before ReadProjectXmlDefs, so the logged time includes the table read
            // as well as the swap.
            int start = Environment.TickCount;
            Dictionary<string, XmlElement> newDic = this.sentinelTable.ReadProjectXmlDefs();
            lock (projectName2projectXmlDef)
            {
                lock (newDic)
                {
                    projectName2projectXmlDef.Clear();
                    foreach (KeyValuePair<string, XmlElement> entry in newDic)
                    {
                        projectName2projectXmlDef[entry.Key] = entry.Value;
                    }
                    projektName2SentinelProject.Clear();
                }
            }
            int end = Environment.TickCount;
            Logs.doTryLog("RefreshProjectDefinitions executed (" + (end - start) + " ms)", LogSeverity.Informational);
        }

        public bool Contains(string key)
        {
            lock (projectName2projectXmlDef)
            {
                return projectName2projectXmlDef.ContainsKey(key);
            }
        }
    }
}
