using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using dk.dalvilix.Database.Sql;
using dk.dalvilix.Sql;
using dk.welvelio.Log;
using dk.dalvilix.Util;
using dk.dalvilix.sentinel.Models.SentinelSchema;

namespace Sentinel.Database
{
    /// <summary>
    /// Base of the Sentinel databases (SQL Server): where the database is and how to log in, its DB_Id, the
    /// per-connection caches of table and project definitions, enrolled users and permissions, and the
    /// DataRecord operations (records in the XML form of ComUtil.addRecord).
    /// </summary>
    public abstract class SentinelDatabase
    {
        protected string serverName;
        protected string databaseLocationPath;
        protected string databaseName;
        protected string tableDefinitionFileName;
        protected string userName;
        protected string passWord;
        private string DB_Id;

        public SentinelDatabase(string serverName, string databaseLocationPath)
            : this(serverName, databaseLocationPath, "Sentinel", "TableDefinitions.xml", "sentinel", "PASSWORD_PLACEHOLDER")
        {
        }

        public SentinelDatabase(string serverName, string databaseLocationPath, string databaseName, string tableDefinitionFileName, string userName, string passWord)
        {
            this.serverName = serverName;
            this.databaseLocationPath = databaseLocationPath;
            this.databaseName = databaseName;
            this.tableDefinitionFileName = tableDefinitionFileName;
            this.userName = userName;
            this.passWord = passWord;
        }

        #region connection
        /// <summary>
        /// The SqlClient connection string; with master the login's master database (to create logins and
        /// databases), else the Sentinel database.
        /// </summary>
        public static string GetSqlServerDatabaseConnectionString(string servername, string username, string password, string database, bool master)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = servername;
            builder.InitialCatalog = master ? "master" : database;
            builder.UserID = username;
            builder.Password = password;
            return builder.ConnectionString;
        }

        public string GetSqlServerDatabaseConnectionString(bool master)
        {
            return GetSqlServerDatabaseConnectionString(serverName, userName, passWord, databaseName, master);
        }

        /// <summary>
        /// A new, closed connection to the Sentinel database; the DataRecord operations open it.
        /// </summary>
        protected virtual DbConnection CreateConnection()
        {
            return new SqlConnection(GetSqlServerDatabaseConnectionString(false));
        }
        #endregion

        #region hooks
        public abstract bool SletAlleYdelser();

        protected abstract bool UpdateSynkProject(SentinelProjectType project);

        /// <summary>
        /// Run before the tables are created or extended; the base does nothing.
        /// </summary>
        protected virtual void BeforeUpdateTables()
        {
        }

        /// <summary>
        /// Rereads the table and project definitions, enrolled users and permissions of this database and hands
        /// its DB_Id to them.
        /// </summary>
        public virtual void RefreshSentinelDatabase()
        {
            string id = GetDB_Id();
            sentinelTable().Refresh();
            projectDefinitions().SetDB_Id(id);
            projectDefinitions().Refresh();
            projectUsers().SetDB_Id(id);
            projectUsers().Refresh();
            projectPermissions().Refresh();
        }
        #endregion

        #region tables
        /// <summary>
        /// Creates the tables of the table-definition file (tableDefinitionFileName, beside the program when relative)
        /// that the database lacks; see the other form.
        /// </summary>
        public bool CheckOrCreateTables(bool updateExistingColumns)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tableDefinitionFileName));
            return CheckOrCreateTables(doc.DocumentElement, updateExistingColumns);
        }

        /// <summary>
        /// Creates the tables of the definitions (one TableDefinition or any element holding them) that the
        /// database lacks, adds missing columns to the others when updateExistingColumns, creates the missing primary
        /// keys and indexes, and stores each definition in S__TabelDefinition. True when a table was created.
        /// </summary>
        public bool CheckOrCreateTables(XmlElement tabledefinitions, bool updateExistingColumns)
        {
            string connectionString = GetSqlServerDatabaseConnectionString(false);
            List<XmlElement> tableDefs = tabledefinitions.LocalName == "TableDefinition"
                ? new List<XmlElement> { tabledefinitions } : XmlUtil.Elements(tabledefinitions, ".//TableDefinition");
            bool created = false;
            BeforeUpdateTables();
            foreach (XmlElement tableDef in tableDefs)
            {
                if (!SqlTable.TableExists(connectionString, SentinelTable.GetTableName(tableDef)))
                    created |= SqlTable.CreateTable(connectionString, CreateTableStatement(tableDef, null));
            }
            if (updateExistingColumns)
                SqlTable.DoExecuteNonQuery(connectionString, SentinelSqlStmts.UpdateTableColumns(tabledefinitions, GetDB_Id()));
            SqlTable.DoExecuteNonQuery(connectionString, SentinelSqlStmts.UpdateIndexes(tabledefinitions));
            TableDefs definitions = sentinelTable();
            definitions.Refresh();
            foreach (XmlElement tableDef in tableDefs)
            {
                if (definitions.Contains(SentinelTable.GetTableName(tableDef)))
                    definitions.UpdateTableXmlDef(tableDef);
                else
                    definitions.InsertTableXmlDef(tableDef);
            }
            return created;
        }

        /// <summary>
        /// CREATE TABLE for one TableDefinition element: each column with its type (ColumnDefinition.DBType), IDENTITY,
        /// its Default (DB_Id columns default to DB_Id when it is given, as in SentinelSql) and NULL or NOT NULL, or
        /// AS (Expression) when computed; then the primary key of the key columns.
        /// </summary>
        public static string CreateTableStatement(XmlElement tableDef, string DB_Id)
        {
            string tableName = SentinelTable.GetTableName(tableDef);
            List<string> columns = new List<string>();
            List<string> keys = new List<string>();
            foreach (XmlElement columnDef in SentinelTable.GetColumnDefList(tableDef))
            {
                ColumnDefinition column = ColumnDefinition.Read(XElement.Parse(columnDef.OuterXml));
                string defValue = SentinelTable.HasFieldDefault(columnDef) ? SentinelTable.FieldDefault(columnDef) : null;
                if (!String.IsNullOrEmpty(DB_Id) && column.FieldName.Equals("DB_Id", StringComparison.OrdinalIgnoreCase))
                    defValue = "'" + DB_Id.Replace("'", "''") + "'";
                if (column.IsComputed)
                    columns.Add(Bracket(column.FieldName) + " AS (" + column.Expression + ")");
                else
                    columns.Add(Bracket(column.FieldName) + " " + column.DBType + (column.IsIdentity ? " IDENTITY(1,1)" : "")
                        + (defValue == null ? "" : " DEFAULT " + defValue) + (column.IsNullable ? " NULL" : " NOT NULL"));
                if (column.IsInPrimaryKey)
                    keys.Add(Bracket(column.FieldName));
            }
            if (keys.Count > 0)
                columns.Add("CONSTRAINT " + Bracket("PK_" + tableName) + " PRIMARY KEY (" + String.Join(",", keys) + ")");
            return "CREATE TABLE " + Bracket(tableName) + " (" + String.Join(", ", columns) + ")";
        }
        #endregion

        #region caches
        public TableDefs sentinelTable()
        {
            return TableDefs.GetInst(GetSqlServerDatabaseConnectionString(false));
        }

        public ProjectDefs projectDefinitions()
        {
            return ProjectDefs.GetInst(GetSqlServerDatabaseConnectionString(false));
        }

        public ProjectUsers projectUsers()
        {
            return ProjectUsers.GetInst(GetSqlServerDatabaseConnectionString(false));
        }

        public ProjectPermissions projectPermissions()
        {
            return ProjectPermissions.GetInst(GetSqlServerDatabaseConnectionString(false));
        }
        #endregion

        /// <summary>
        /// The unique id of this database, kept as the text of property DB_Id in S__Properties; a new one (a GUID,
        /// which fits the varchar(40) DB_Id columns) is stored the first time.
        /// </summary>
        public string GetDB_Id()
        {
            if (DB_Id == null)
            {
                DbProperties properties = new DbProperties(this, "S__Properties");
                string id = properties.Get("DB_Id") as string;
                if (String.IsNullOrEmpty(id))
                {
                    id = Guid.NewGuid().ToString();
                    properties.Add("DB_Id", id);
                }
                DB_Id = id;
            }
            return DB_Id;
        }

        /// <summary>
        /// The rows of S__VersionBrugerRettighed for the version and type, as DataRecords.
        /// </summary>
        public XmlNode GetVersionUserPrivileges(string version, string type)
        {
            return ReadDataRecords("S__VersionBrugerRettighed", 0, "[Version]=@version AND [Type]=@type", null, "@version", version, "@type", type);
        }

        #region DataRecord operations
        /// <summary>
        /// At most maxCount (0: all) rows of the table as DataRecords under a DataRecords element; whereClause and
        /// orderbyClause are SQL text. Null when the read fails.
        /// </summary>
        public XmlElement ReadDataRecords(string tableName, int maxCount, string whereClause, string orderbyClause)
        {
            return ReadDataRecords(tableName, maxCount, whereClause, orderbyClause, new object[0]);
        }

        private XmlElement ReadDataRecords(string tableName, int maxCount, string whereClause, string orderbyClause, params object[] nameValues)
        {
            string sql = "SELECT " + (maxCount > 0 ? "TOP (" + maxCount + ") " : "") + "* FROM " + Bracket(tableName)
                + (String.IsNullOrEmpty(whereClause) ? "" : " WHERE " + whereClause)
                + (String.IsNullOrEmpty(orderbyClause) ? "" : " ORDER BY " + orderbyClause);
            try
            {
                using (DbConnection connection = CreateConnection())
                {
                    connection.Open();
                    using (DbCommand command = NewCommand(connection, sql))
                    {
                        for (int i = 0; i < nameValues.Length; i += 2)
                            AddParameter(command, (string)nameValues[i], nameValues[i + 1]);
                        XmlElement result = new XmlDocument().CreateElement("DataRecords");
                        result.OwnerDocument.AppendChild(result);
                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string[] names = new string[reader.FieldCount];
                                object[] values = new object[reader.FieldCount];
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    names[i] = reader.GetName(i);
                                    values[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                                }
                                ComUtil.addRecord(result, tableName, names, values, true);
                            }
                        }
                        return result;
                    }
                }
            }
            catch (Exception e)
            {
                Logs.doTryLog("SentinelDatabase.ReadDataRecords.Exception-->" + e.Message, LogSeverity.Error);
                return null;
            }
        }

        /// <summary>
        /// Inserts the record's DataElements. 0 when done, -1 on error.
        /// </summary>
        public int InsertDataRecord(XmlElement dataRecord)
        {
            List<string> columns = new List<string>();
            List<string> parameters = new List<string>();
            List<object> values = new List<object>();
            foreach (XmlElement de in ComUtil.DataElements(dataRecord))
            {
                columns.Add(Bracket(ComUtil.FieldName(de)));
                parameters.Add("@p" + values.Count);
                values.Add(DataElementValue(de));
            }
            return Execute("INSERT INTO " + Bracket(ComUtil.TableName(dataRecord)) + " (" + String.Join(",", columns) + ") VALUES (" + String.Join(",", parameters) + ")", values);
        }

        /// <summary>
        /// Sets the record's DataElements on the rows its WhereElements select. 0 when done, -1 on error.
        /// </summary>
        public int UpdateDataRecord(XmlElement dataRecord)
        {
            List<string> sets = new List<string>();
            List<object> values = new List<object>();
            foreach (XmlElement de in ComUtil.DataElements(dataRecord))
            {
                sets.Add(Bracket(ComUtil.FieldName(de)) + "=@p" + values.Count);
                values.Add(DataElementValue(de));
            }
            return Execute("UPDATE " + Bracket(ComUtil.TableName(dataRecord)) + " SET " + String.Join(",", sets) + Where(dataRecord, values), values);
        }

        /// <summary>
        /// Deletes the rows the record's WhereElements select. 0 when done, -1 on error.
        /// </summary>
        public int DeleteDataRecords(XmlElement dataRecordWithWhere)
        {
            List<object> values = new List<object>();
            return Execute("DELETE FROM " + Bracket(ComUtil.TableName(dataRecordWithWhere)) + Where(dataRecordWithWhere, values), values);
        }

        /// <summary>
        /// " WHERE a=@p3 AND b IS NULL…" from the WhereElements (with their ComparisonOperator, "=" when none);
        /// their values are added to values.
        /// </summary>
        private static string Where(XmlElement dataRecord, List<object> values)
        {
            List<string> conditions = new List<string>();
            foreach (XmlElement de in ComUtil.WhereElements(dataRecord))
            {
                object value = DataElementValue(de);
                string op = XmlUtil.Value(de, "ComparisonOperator", "=");
                if (value == DBNull.Value)
                {
                    conditions.Add(Bracket(ComUtil.FieldName(de)) + (op == "=" ? " IS NULL" : " IS NOT NULL"));
                }
                else
                {
                    conditions.Add(Bracket(ComUtil.FieldName(de)) + " " + op + " @p" + values.Count);
                    values.Add(value);
                }
            }
            return conditions.Count == 0 ? "" : " WHERE " + String.Join(" AND ", conditions);
        }

        private static object DataElementValue(XmlElement de)
        {
            if (de.SelectSingleNode("StringValue") != null) return XmlUtil.Value(de, "StringValue", "");
            if (de.SelectSingleNode("IntValue") != null) return XmlUtil.Value(de, "IntValue", 0);
            if (de.SelectSingleNode("FloatValue") != null) return XmlUtil.Value(de, "FloatValue", 0.0);
            // DateTime.MinValue, the record's "no date" (and out of SQL Server's datetime range), is stored as NULL.
            if (de.SelectSingleNode("DateTimeValue") != null)
            {
                DateTime value = XmlUtil.Value(de, "DateTimeValue", DateTime.MinValue);
                return value == DateTime.MinValue ? (object)DBNull.Value : value;
            }
            if (de.SelectSingleNode("BooleanValue") != null) return XmlUtil.Value(de, "BooleanValue", false);
            return DBNull.Value;
        }

        private int Execute(string sql, List<object> values)
        {
            try
            {
                using (DbConnection connection = CreateConnection())
                {
                    connection.Open();
                    using (DbCommand command = NewCommand(connection, sql))
                    {
                        for (int i = 0; i < values.Count; i++)
                            AddParameter(command, "@p" + i, values[i]);
                        command.ExecuteNonQuery();
                        return 0;
                    }
                }
            }
            catch (Exception e)
            {
                Logs.doTryLog("SentinelDatabase.Execute.Exception-->" + e.Message + "\n\n" + sql, LogSeverity.Error);
                return -1;
            }
        }

        private static DbCommand NewCommand(DbConnection connection, string sql)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// [name], with "]" doubled so the name stays one identifier.
        /// </summary>
        private static string Bracket(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
        #endregion
    }
}
