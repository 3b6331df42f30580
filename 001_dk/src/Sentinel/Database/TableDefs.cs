/*
 * Caches table definitions for each connection string, reading them from the S__TabelDefinition
 * table. GetInst hands out one shared instance per connection string. Refresh loads the XML of
 * every stored definition into a name-to-XML map. GetTableDef parses an entry into a
 * TableDefinition the first time it is asked for and keeps the result in a second map. Insert and
 * update write to the database first, then replace the cached XML and drop the parsed copy so it
 * is parsed again. Every member locks the XML map object, and lookups ignore case.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data.SqlClient;
using dk.dalvilix.Utility;
using dk.dalvilix.Database;
using dk.welvelio.Log;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.Collections;
using dk.dalvilix.Database.Sql;
using dk.dalvilix.sentinel.Models.SentinelSchema;
using dk.dalvilix.Util;

namespace Sentinel.Database
{
    public class TableDefs
    {
        #region Static members
        static private Dictionary<string, TableDefs> conn2tableDefs = new Dictionary<string, TableDefs>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// The first call for a connection string creates the instance, and later calls return it.
        /// Keys ignore case, so strings differing only in case share one instance. A new instance
        /// holds no definitions until Refresh has run.
        /// </summary>
        public static TableDefs GetInst(string connectionString)
        {
            lock (conn2tableDefs)
            {
                string key = connectionString;
                if (!conn2tableDefs.ContainsKey(key))
                {
                    conn2tableDefs[key] = new TableDefs(connectionString);
                }
                return conn2tableDefs[key];
            }
        }
        #endregion

        private string connectionString;
        /// <summary>
        /// Holds raw XML definitions by table name. This object is also the lock that guards both
        /// maps.
        /// </summary>
        Dictionary<string, XmlElement> tableName2tableXmlDef = new Dictionary<string, XmlElement>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds parsed definitions, filled lazily from the XML map. An absent key means the entry
        /// is not yet parsed or could not be parsed.
        /// </summary>
        Dictionary<string, TableDefinition> tableName2tableDef = new Dictionary<string, TableDefinition>(StringComparer.OrdinalIgnoreCase);
        private TableDefs(string connectionString)
        {
            this.connectionString = connectionString;
        }

        private void UpdateTableDef(string name)
        {
            lock (tableName2tableXmlDef)
            {
                // When no XML is cached for the name, nothing changes and any earlier parsed entry
                // stays.
                XmlElement table = GetTableXmlDef(name);
                if (table != null)
                {
                    TableDefinition val = TableDefinition.Read(table.AsXElement());
                    if(val == null)
                    {
                        // Fjern evt. tidligere-læst skema
                        if (tableName2tableDef.ContainsKey(name))
                        {
                            tableName2tableDef.Remove(name);
                        }
                    }
                    else
                    {
                        tableName2tableDef[name] = val;
                    }
                }
            }
        }

        public TableDefinition GetTableDef(string tableName)
        {
            lock (tableName2tableXmlDef)
            {
                // The second check is needed because UpdateTableDef may leave no entry, either
                // when no XML exists or when Read returns null. In those cases the caller gets
                // null.
                if (!tableName2tableDef.ContainsKey(tableName))
                {
                    UpdateTableDef(tableName);
                }
                if (tableName2tableDef.ContainsKey(tableName))
                {
                    return tableName2tableDef[tableName];
                }
                else
                {
                    return null;
                }
            }
        }

        private void RemoveTableDef(string tblName)
        {
            lock (tableName2tableXmlDef)
            {
                if (tableName2tableDef.ContainsKey(tblName))
                {
                    tableName2tableDef.Remove(tblName);
                }
            }
        }

        public void Refresh()
        {
            // The start tick is kept so the elapsed milliseconds can be logged when the refresh
            // ends.
            int ticks1 = Environment.TickCount;
            Dictionary<string, XmlElement> tableName2tableXmlDef = ReadTableXmlDefs();
            // Null means the read failed, so the current cache is left untouched.
            if (tableName2tableXmlDef == null)
            {
                return;
            }
            lock (this.tableName2tableXmlDef)
            {
                lock (tableName2tableXmlDef)
                {
                    // The existing map is cleared and refilled rather than replaced, so the object
                    // the other members lock on stays the same instance.
                    this.tableName2tableXmlDef.Clear();
                    foreach (KeyValuePair<string, XmlElement> kvp in tableName2tableXmlDef)
                    {
                        this.tableName2tableXmlDef.Add(kvp.Key, kvp.Value);
                    }
                    // Parsed definitions are dropped, so each one is parsed again from the new XML
                    // on its next request.
                    this.tableName2tableDef = new Dictionary<string, TableDefinition>(StringComparer.OrdinalIgnoreCase);
                }
            }
            int ticks2 = Environment.TickCount;
            Logs.doTryLog("RefreshTableDefinitions executed (" + (ticks2 - ticks1) + " ms)", LogSeverity.Informational);
        }

        public XmlElement GetTableXmlDef(string tablename)
        {
            lock (tableName2tableXmlDef)
            {
                if (tableName2tableXmlDef.ContainsKey(tablename))
                {
                    return tableName2tableXmlDef[tablename];
                }
                else
                {
                    return null;
                }
            }
        }

        public XmlElement this[string tableName]
        {
            get
            {
                return GetTableXmlDef(tableName);
            }
        }

        public bool Contains(string tableName)
        {
            lock (tableName2tableXmlDef)
            {
                return tableName2tableXmlDef.ContainsKey(tableName);
            }
        }

        public IDictionary<string, XmlElement> GetTableXmlDefs()
        {
            // Callers get a copy, so they can enumerate it without holding the lock, and changes
            // to it do not reach the cache. The XmlElement values themselves are shared, not
            // cloned.
            Dictionary<string, XmlElement> tableName2tableXmlDef = new Dictionary<string, XmlElement>(StringComparer.OrdinalIgnoreCase);
            lock (this.tableName2tableXmlDef)
            {
                foreach (KeyValuePair<string, XmlElement> kvp in this.tableName2tableXmlDef)
                {
                    tableName2tableXmlDef.Add(kvp.Key, kvp.Value);
                }
            }
            return tableName2tableXmlDef;
        }

        public List<TableDefinition> GetTableDefinitions()
        {
            List<TableDefinition> result = new List<TableDefinition>();
            lock (tableName2tableXmlDef)
            {
                // GetTableDef takes the same lock again, which Monitor allows on one thread. It
                // only writes the parsed map, so this enumeration of the XML map stays valid. A
                // table whose XML cannot be parsed adds null to the list.
                foreach (string tableName in tableName2tableXmlDef.Keys)
                {
                    result.Add(GetTableDef(tableName));
                }
            }
            return result;
        }

        private Dictionary<string, XmlElement> ReadTableXmlDefs()
        {
            Dictionary<string, XmlElement> result = new Dictionary<string, XmlElement>(StringComparer.OrdinalIgnoreCase);
            // On any failure the error is logged and null is returned, so the cache is kept. Two
            // names differing only in case make Add throw, so the whole read is discarded.
            try
            {
                string xmlTableName = "TabelDefinition";
                string sql = "SELECT [TabelNavn] as TabelNavn,[Tabel] as Tabel FROM [dbo].[S__TabelDefinition]";
                int rowcount;
                // A negative row count is handled like an exception: null is returned and the
                // cache is kept.
                XmlElement ds = SqlTable.ReadDataAsSqlXml(this.connectionString, sql, xmlTableName, out rowcount);
                if (rowcount < 0)
                    return null;
                foreach (XmlElement tblDefXml in ds.SelectNodes("TabelDefinition"))
                {
                    // Each row holds the table name in TabelNavn and the definition as XML text in
                    // Tabel, which is parsed into an element.
                    string tablename = tblDefXml.SelectSingleNode("TabelNavn").InnerText;
                    XmlElement xml = UtilityClass.StringToXmlElement(tblDefXml.SelectSingleNode("Tabel").InnerText);
                    result.Add(tablename, xml);
                }
            }
            catch (Exception ex)
            {
                Logs.doTryLog("SentinelTable.NewReadTableDefintions.Exception-->" + ex.Message, LogSeverity.Error);
                result = null;
            }
            return result;
        }

        public bool InsertTableXmlDef(XmlElement tblNode)
        {
            bool success = false;
            // The name comes from the definition's TableName child. It becomes both the database
            // key and the cache key.
            string tabelnavn = TableDefs.GetTableNameFromTableXmlDef(tblNode);
            string sql = @"INSERT INTO [dbo].[S__TabelDefinition] ([TabelNavn], [Tabel]) VALUES ('{0}', '{1}')";
            sql = string.Format(sql, UtilityClass.SqlEscape(tabelnavn), UtilityClass.SqlEscape(tblNode.OuterXml));
            // Insert counts any non-negative result as success, while update needs at least one
            // affected row.
            success = SqlTable.InsertData(connectionString, sql) >= 0;
            if (success)
            {
                lock (tableName2tableXmlDef)
                {
                    tableName2tableXmlDef[tabelnavn] = tblNode;
                    // The XML is stored before the parsed entry is dropped, so the next
                    // GetTableDef parses the new XML.
                    RemoveTableDef(tabelnavn);
                }
            }
            return success;
        }

        static private string GetTableNameFromTableXmlDef(XmlElement tableDefinitionOrDataRecord)
        {
            return tableDefinitionOrDataRecord.Element("TableName").InnerText;
        }

        public bool UpdateTableXmlDef(XmlElement tabelDefinition)
        {
            bool success = false;
            // The row is matched by the name taken from the definition itself, so a changed
            // TableName targets a different row.
            string tabelnavn = TableDefs.GetTableNameFromTableXmlDef(tabelDefinition);
            const string sql = @"UPDATE [dbo].[S__TabelDefinition] SET [Tabel] = '{0}' WHERE [TabelNavn] = '{1}'";
            string execSql = string.Format(sql, UtilityClass.SqlEscape(tabelDefinition.OuterXml), UtilityClass.SqlEscape(tabelnavn));
            // An update matching zero rows counts as failure, so nothing is cached for a table
            // without a stored row.
            success = SqlTable.UpdateData(connectionString, execSql) > 0;
            if (success)
            {
                lock (tableName2tableXmlDef)
                {
                    tableName2tableXmlDef[tabelnavn] = tabelDefinition;
                    // The parsed entry is dropped under the same lock as the XML swap, so no
                    // reader sees new XML paired with the old parsed definition.
                    RemoveTableDef(tabelnavn);
                }
            }
            return success;
        }
    }
}
