/*
 * Builds SQL statement text from templates stored as embedded resources, cached in a static
 * dictionary after first load and filled in with String.Format, with single quotes doubled in the
 * string arguments. Most methods return a template as is or fill its placeholders with a few
 * values. The UpdateTableColumns and UpdateIndexes paths instead turn column or index data, the
 * latter read from XML table definitions, into INSERT statements for temporary tables and splice
 * the concatenated inserts into a template's single placeholder. Index numbering is threaded
 * through the index helpers by a shared ref counter, so ids stay distinct across every table in
 * one call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Sentinel.Database;
using dk.dalvilix.Util;

namespace dk.dalvilix.Sql
{
    public class StringResourceCashe
    {

        protected static Dictionary<string, string> ResourceStmts = new Dictionary<string, string>();

        /// <summary>
        /// Every resource is looked up relative to SentinelSqlStmts, so subclasses still resolve
        /// names against that type's assembly and namespace. Access to the shared static
        /// dictionary is locked, so concurrent first lookups of one name load and add it once.
        /// </summary>
        protected static string GetStringResource(string name)
        {
            lock (ResourceStmts)
            {
                if (!ResourceStmts.ContainsKey(name))
                {
                    // If loading throws, nothing is added to the dictionary, so a later call for
                    // the same name tries again.
                    string rawres = dk.dalvilix.Util.EmbeddedResourceUtil.GetEmbeddedString(typeof(Sql.SentinelSqlStmts), name);
                    ResourceStmts.Add(name, rawres);
                }
                return ResourceStmts[name];
            }
        }

    }

    public class SentinelSqlStmts : StringResourceCashe
    {
        public static string SelectUserRolesStmt(int mode, string userName, string databaseName)
        {
            // Mode goes in as a bare number; the two names have quotes doubled and fill the
            // template's second and third placeholders.
            return String.Format(GetStringResource("Sql.SelectUserRoles.sql"), mode, EscapeSqlLiteral(userName), EscapeSqlLiteral(databaseName));
        }

        public static string AutoDeleteProjectStmt(string projectname)
        {
            // Uses a default of 90 days since the last update.
            return AutoDeleteProjectStmt(projectname, 90);
        }

        public static string AutoDeleteProjectStmt(string projectname, int daysSinceLastUpdate)
        {
            return String.Format(GetStringResource("Sql.AutoDeleteProject.sql"), EscapeSqlLiteral(projectname), daysSinceLastUpdate.ToString());
        }

        public static string UpdateDB_IdStmt()
        {
            // The template's only placeholder receives the fixed prefix "Historik_".
            return String.Format(GetStringResource("Sql.UpdateDB_Id.sql"), "Historik_");
        }

        private static String toSqlDT(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd HH':'mm':'ss.fff");
        }

        public static string UpdateProjektPatientTrigget(string projektNavn, string DB_Id, int S_Id)
        {
            return String.Format(GetStringResource("Sql.UpdateProjektPatientTrigget.sql"), EscapeSqlLiteral(projektNavn), EscapeSqlLiteral(DB_Id), S_Id);
        }

        public static string UpdateTableColumns(XmlElement tableDefinitionOrTableDefinitions, string DB_Id)
        {
            // The column definition strings come from SentinelSql and go through the params
            // overload below.
            return UpdateTableColumns(SentinelSql.createColumnDefinitions(tableDefinitionOrTableDefinitions, DB_Id));
        }

        public static string UpdateTableColumns(params string[] columndefinitions)
        {
            StringBuilder sb = new StringBuilder();
            // A null array produces an empty insert list, so the template still gets filled, with
            // an empty string.
            if (columndefinitions != null)
            {
                foreach (string curInsert in columndefinitions)
                {
                    // Each definition is placed verbatim after VALUES without escaping, so the
                    // caller must supply the complete value tuple; for example "('t','c')" becomes
                    // " INSERT INTO #expectedcolumns VALUES ('t','c') ".
                    sb.Append(" INSERT INTO #expectedcolumns VALUES " + curInsert + " ");
                }
            }

            return UpdateTableColumnsAccordingToExpectedColumns(sb.ToString());
        }


        public static string UpdateTableColumnsAccordingToExpectedColumns(string expectedcolumnsinserts)
        {
            // Because String.Format parses the template, any literal braces in it must be doubled.
            return String.Format(GetStringResource("Sql.UpdateTableColumns.sqltemplate"), expectedcolumnsinserts); 
        }
        

        public static string UpdateIndexes(XmlNode tabledefinitions)
        {
            // Joined with no separator, since every generated insert already starts and ends with
            // a space.
            string expectedcolumninserts = String.Join("", ÚI_CreateIndexDefinitions(tabledefinitions));

            return String.Format(GetStringResource("Sql.UpdateIndexes.sqltemplate"), expectedcolumninserts);
            
        }

        /// <summary>
        /// Chooses by the root's local name: a TableDefinition yields its primary key plus its
        /// extra indexes, a lone IndexDefinition yields all its columns, and anything else is
        /// searched for nested TableDefinition nodes. Index ids start at 1; a null node gives an
        /// empty array.
        /// </summary>
        private static string[] ÚI_CreateIndexDefinitions(XmlNode tableDefinitions)
        {
            int indexnum = 1;
            List<string> result = new List<string>();

            if (tableDefinitions != null)
            {
                if ("TableDefinition".Equals(tableDefinitions.LocalName))
                {
                    UI_AddIndexColumnDefinitionsFromTableDefinition(result, ref indexnum, tableDefinitions);
                }
                else if ("IndexDefinition".Equals(tableDefinitions.LocalName))
                {
                    UI_AddIndexColumnDefinitionsFromIndexDefinition(result, ref indexnum, tableDefinitions, false);
                }
                else
                {
                    foreach (XmlNode curDef in tableDefinitions.Nodes(".//TableDefinition"))
                    {
                        UI_AddIndexColumnDefinitionsFromTableDefinition(result, ref indexnum, curDef);
                    }

                }
            }
            return result.ToArray();
        }

        static private void UI_AddIndexColumnDefinitionsFromTableDefinition(List<string> result, ref int indexnum, XmlNode tableDef)
        {
            // A missing TableName element gives an empty table name rather than an error.
            string tableName = XmlUtil.Value(tableDef, "TableName", "");
            XmlNodeList columnDefinitions = tableDef.Nodes("ColumnDefinitions/ColumnDefinition");

            // The table's own column list forms the primary-key index; with asprimary true only
            // columns flagged IsInPrimaryKey are kept.
            UI_CreateIndexColumnDefinitions(result, ref indexnum, tableName, columnDefinitions, true);

            XmlNodeList IndexDefinitions = tableDef.Nodes("IndexDefinitions/IndexDefinition");

            // Each further index takes the next number from the shared counter.
            if(IndexDefinitions!=null)
            {
                foreach(XmlNode curDef in IndexDefinitions) {
                    // Passing false keeps every listed column of the extra index, whatever its
                    // primary-key flag.
                    UI_AddIndexColumnDefinitionsFromIndexDefinition(result, ref indexnum, curDef, false);
                }
            }   

        }
        static private void UI_AddIndexColumnDefinitionsFromIndexDefinition(List<string> result, ref int indexnum, XmlNode IndexDef, bool asprimary)
        {
            // An index definition names its table through its own TableName element, not through
            // the enclosing table.
            string tableName = XmlUtil.Value(IndexDef, "TableName", "");
            XmlNodeList columnDefinitions = IndexDef.Nodes("IndexColumns/IndexColumn");

            UI_CreateIndexColumnDefinitions(result, ref indexnum, tableName, columnDefinitions, asprimary);
        }

        static private void UI_CreateIndexColumnDefinitions(List<string> result, ref int indexnum, string tabname, XmlNodeList columnDefs, bool asprimary)
        {
            // Column ids restart at 0 for each index and count only kept columns, so they stay
            // contiguous; with columns A (key), B (not key), C (key) and asprimary true, A gets 0
            // and C gets 1.
            int colnum = 0;
            foreach (XmlNode curDef in columnDefs)
            {
                string fieldName = XmlUtil.Value(curDef, "FieldName", "");
                bool isInPrimaryKey = XmlUtil.Value(curDef, "IsInPrimaryKey", false);
                // Only the exact value "descending" marks a descending key; a missing FieldOrder
                // counts as ascending.
                bool isDescending = "descending".Equals(XmlUtil.Value(curDef, "FieldOrder", "ascending"));

                if (!asprimary || isInPrimaryKey)
                {
                    result.Add(UI_CreateIndexColumnDefinition(tabname, fieldName, indexnum, colnum, isDescending, isInPrimaryKey));
                    colnum++;
                }
            }
            // The counter advances even when no column was kept, so a table without key columns
            // still uses up id 1 and its first extra index gets 2.
            indexnum++;
        }

        static private string UI_CreateIndexColumnDefinition(string tabname, string colname, int indexnum, int colnum,  bool descending, bool isinprimary)
        {
            // Table and column names are quoted after escaping, while the ids and the two flags go
            // in unquoted as numbers and 1 or 0.
            return
                String.Format(
                    " INSERT INTO #tmp_index_columns (tablename,colname,index_id,index_column_id,is_descending_key,is_in_primary) VALUES ('{0}','{1}',{2},{3},{4},{5}) ",
                    new object[]{
                    EscapeSqlLiteral(tabname), 
                    EscapeSqlLiteral(colname),
                    indexnum,
                    colnum,

                    descending?"1":"0",// descending 
                    isinprimary?"1":"0"
                    });
        }

        static private string EscapeSqlLiteral(string value)
        {
            // Doubling quotes turns it's into it''s so the value stays inside its SQL string
            // literal; null stays null, which String.Format writes as empty text.
            return value == null ? null : value.Replace("'", "''");
        }


        public static string InitSpecialeStmt()
        {
            return GetStringResource("Sql.InitSpeciale.sql");
        }

        public static string InitForloebsKriterieStmt()
        {
            return GetStringResource("Sql.InitForloebsKriterie.sql");
        }

        public static string SelectListOfModifiedPttsStmt(string databaseName, string startDate, string endDate)
        {
            return String.Format(GetStringResource("Sql.SelectListOfModifiedPtts.sql"), EscapeSqlLiteral(databaseName), EscapeSqlLiteral(startDate), EscapeSqlLiteral(endDate));
        }

        public static string UpdateModtagetStmt()
        {
            return GetStringResource("Sql.UpdateModtaget.sql");
        }

        public static string UpdatePJournalSidstModtagetStmt(bool IsTest)
        {
            // The flag is written into the template as 1 or 0.
            int ItTestInt = IsTest ? 1 : 0;
            return String.Format(GetStringResource("Sql.UpdatePJournalSidstModtaget.sql"), ItTestInt);
        }

        public static string UpdateAbonnementChangesStmt()
        {
            return GetStringResource("Sql.UpdateAbonnementChanges.sql");
        }

        public static string UpdatePatientSidstModtagetStmt()
        {
            return GetStringResource("Sql.UpdatePatientSidstModtaget.sql");
        }

        public static string UpdatePatientSidstOpdateretStmt()
        {
            return GetStringResource("Sql.UpdatePatientSidstOpdateret.sql");
        }

        public static string UpdateLocalAbonnementChangesStmt()
        {
            return GetStringResource("Sql.UpdateLocalAbonnementChanges.sql");
        }

        public static string InitForloebsKriterieFNUXFolderStmt()
        {
            return GetStringResource("Sql.InitForloebsKriterieFNUXFolder.sql");
        }

        public static string SelectICD10KodeNameProblem()
        {
            return GetStringResource("Sql.SelectICD10KodeNameProblem.sql");
        }

        public static string FixSoftDeleteProblems()
        {
            return GetStringResource("Sql.FixSoftDeleteProblems.sql");
        }
    }

}
