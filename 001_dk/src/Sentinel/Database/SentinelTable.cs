using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using dk.dalvilix.Database.Sql;
using dk.dalvilix.Utility;
using dk.dalvilix.sentinel.Models.SentinelSchema;

namespace Sentinel.Database
{
    /// <summary>
    /// One instance per connection string (ignoring case): reads and writes the project definitions
    /// (S__ProjektDefinition), the project permissions (S__ProjektBrugerRettighed) and the enrolled users
    /// (ProjektBrugerTilmeldt). Table definitions are read by <see cref="TableDefs"/>; the static helpers read a
    /// TableDefinition/ColumnDefinition element for <see cref="SentinelSql"/>.
    /// </summary>
    public class SentinelTable
    {
        private static Dictionary<string, SentinelTable> conn2SentinelTable = new Dictionary<string, SentinelTable>(StringComparer.OrdinalIgnoreCase);

        public static SentinelTable GetInst(string connectionString)
        {
            lock (conn2SentinelTable)
            {
                if (!conn2SentinelTable.ContainsKey(connectionString))
                {
                    conn2SentinelTable[connectionString] = new SentinelTable(connectionString);
                }
                return conn2SentinelTable[connectionString];
            }
        }

        private string connectionString;
        private string DB_Id;

        private SentinelTable(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// The id of the database the rows belong to; the given code sets it and reads it nowhere.
        /// </summary>
        public void SetDB_Id(string DB_Id)
        {
            this.DB_Id = DB_Id;
        }

        #region project definitions
        private static string GetProjectName(XmlElement projectXmlDef)
        {
            XmlNode name = projectXmlDef.SelectSingleNode("ProjectDefinition/ProjectName");
            return name == null ? null : name.InnerText;
        }

        private static DateTime? GetProjectDate(XmlElement projectXmlDef, string name)
        {
            XmlNode node = projectXmlDef.SelectSingleNode("ProjectDefinition/" + name);
            DateTime result;
            if (node != null && DateTime.TryParse(node.InnerText, out result))
                return result;
            return null;
        }

        private int ExecuteWithParameters(string sql, string what, params object[] nameValues)
        {
            return SqlTable.WithCommandDo(connectionString, sql, -1, command =>
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                return command.ExecuteNonQuery();
            }, "SentinelTable." + what, null, null, null);
        }

        private DataTable ReadWithParameters(string sql, string what, params object[] nameValues)
        {
            return SqlTable.WithCommandDo(connectionString, sql, new DataTable(), command =>
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                DataTable table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }, "SentinelTable." + what, null, null, null);
        }

        public bool InsertProjectXmlDef(XmlElement projectXmlDef)
        {
            return ExecuteWithParameters("INSERT INTO [S__ProjektDefinition] ([ProjektNavn],[Projekt],[Opdateret],[ProjektStart],[ProjektSlut]) VALUES (@navn,@projekt,GETDATE(),@start,@slut)",
                "InsertProjectXmlDef", "@navn", GetProjectName(projectXmlDef), "@projekt", projectXmlDef.OuterXml,
                "@start", GetProjectDate(projectXmlDef, "ProjectStart"), "@slut", GetProjectDate(projectXmlDef, "ProjectEnd")) > 0;
        }

        public bool UpdateProjectXmlDef(XmlElement projectXmlDef)
        {
            return ExecuteWithParameters("UPDATE [S__ProjektDefinition] SET [Projekt]=@projekt,[Opdateret]=GETDATE(),[ProjektStart]=@start,[ProjektSlut]=@slut WHERE [ProjektNavn]=@navn",
                "UpdateProjectXmlDef", "@navn", GetProjectName(projectXmlDef), "@projekt", projectXmlDef.OuterXml,
                "@start", GetProjectDate(projectXmlDef, "ProjectStart"), "@slut", GetProjectDate(projectXmlDef, "ProjectEnd")) >= 0;
        }

        /// <summary>
        /// The stored definition of the project, or null when there is none.
        /// </summary>
        public XmlElement ReadProjectXmlDef(string projektNavn)
        {
            DataTable table = ReadWithParameters("SELECT [Projekt] FROM [S__ProjektDefinition] WHERE [ProjektNavn]=@navn", "ReadProjectXmlDef", "@navn", projektNavn);
            if (table.Rows.Count == 0 || table.Rows[0].IsNull(0))
                return null;
            return UtilityClass.StringToXmlElement((string)table.Rows[0][0]);
        }

        /// <summary>
        /// Every stored definition by project name (ignoring case).
        /// </summary>
        public Dictionary<string, XmlElement> ReadProjectXmlDefs()
        {
            Dictionary<string, XmlElement> result = new Dictionary<string, XmlElement>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in ReadWithParameters("SELECT [ProjektNavn],[Projekt] FROM [S__ProjektDefinition]", "ReadProjectXmlDefs").Rows)
            {
                if (!row.IsNull(1))
                    result[(string)row[0]] = UtilityClass.StringToXmlElement((string)row[1]);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// The rows of S__ProjektBrugerRettighed as records of its table definition (the table definitions are read
        /// first when they do not hold it yet); a null Ydernr or Initialer means any.
        /// </summary>
        public IEnumerable<DRecord> ReadProjectPermissions()
        {
            TableDefs tableDefs = TableDefs.GetInst(connectionString);
            if (!tableDefs.Contains("S__ProjektBrugerRettighed"))
                tableDefs.Refresh();
            TableDefinition tableDef = tableDefs.GetTableDef("S__ProjektBrugerRettighed");
            DataTable table = ReadWithParameters("SELECT * FROM [S__ProjektBrugerRettighed]", "ReadProjectPermissions");
            if (tableDef == null)
                return new List<DRecord>();
            return tableDef.ReadFromTable(table, null).ToList();
        }

        /// <summary>
        /// The enrolled users (Tilmeldt=1) of ProjektBrugerTilmeldt, keyed "ydernr,initialer,projektnavn", each with
        /// its project from <paramref name="projects"/> (null when the project is not among them).
        /// </summary>
        public Dictionary<string, SentinelProjectType> ReadProjectUsers(IDictionary<string, SentinelProjectType> projects)
        {
            Dictionary<string, SentinelProjectType> result = new Dictionary<string, SentinelProjectType>(StringComparer.OrdinalIgnoreCase);
            DataTable table = ReadWithParameters("SELECT [Ydernr],[Initialer],[ProjektNavn] FROM [ProjektBrugerTilmeldt] WHERE [Tilmeldt]=1", "ReadProjectUsers");
            foreach (DataRow row in table.Rows)
            {
                string projektNavn = row.IsNull(2) ? "" : (string)row[2];
                SentinelProjectType project = null;
                if (projects != null)
                    projects.TryGetValue(projektNavn, out project);
                result[(row.IsNull(0) ? "" : (string)row[0]) + "," + (row.IsNull(1) ? "" : (string)row[1]) + "," + projektNavn] = project;
            }
            return result;
        }

        #region table definition XML
        private static ColumnDefinition Column(XmlElement columnDef)
        {
            return ColumnDefinition.Read(XElement.Parse(columnDef.OuterXml));
        }

        private static string ChildText(XmlElement element, string name)
        {
            XmlNode child = element.SelectSingleNode(name);
            return child == null ? null : child.InnerText;
        }

        public static string GetTableName(XmlElement tableDef)
        {
            return ChildText(tableDef, "TableName");
        }

        public static IEnumerable<XmlElement> GetColumnDefList(XmlElement tableDef)
        {
            return tableDef.SelectNodes("ColumnDefinitions/ColumnDefinition").Cast<XmlElement>();
        }

        public static string GetFieldName(XmlElement columnDef)
        {
            return Column(columnDef).FieldName;
        }

        /// <summary>
        /// The field type as the definition names it (char, date, boolean…), int for an encrypted column.
        /// </summary>
        public static string GetRepFieldType(XmlElement columnDef)
        {
            ColumnDefinition column = Column(columnDef);
            return column.IsCrypt ? "int" : column.FieldType.ToString().ToLower();
        }

        public static bool IsCrypt(XmlElement columnDef)
        {
            return Column(columnDef).IsCrypt;
        }

        public static int GetFieldLenth(XmlElement columnDef)
        {
            return Column(columnDef).FieldLength;
        }

        public static bool IsNullable(XmlElement columnDef)
        {
            return Column(columnDef).IsNullable;
        }

        public static string FieldDefault(XmlElement columnDef)
        {
            return ChildText(columnDef, "Default");
        }

        public static bool HasFieldDefault(XmlElement columnDef)
        {
            return !String.IsNullOrEmpty(FieldDefault(columnDef));
        }

        public static string GetFieldExpression(XmlElement columnDef)
        {
            return Column(columnDef).Expression;
        }

        public static bool IsComputedColumn(XmlElement columnDef)
        {
            return Column(columnDef).IsComputed;
        }
        #endregion
    }
}
