/*
 * Provides shared SQL Server operations for derived database classes, which supply the two
 * primitives ExecuteQuery and ExecuteCommand. Every method here passes a null parameter array: the
 * SQL is either fixed text or is built by string formatting, with single quotes doubled in
 * literals and closing brackets doubled in identifiers. A command counts as successful when
 * ExecuteCommand returns zero or more. The sync-rule update and the project-deletion check read
 * and write the project tables by project name, while the other methods read server metadata or
 * rewrite whole tables.
 */
using Sentinel.Database.Common.Classes;
using Sentinel.Database.Common.Interfaces;
using Sentinel.Database.Config;
using Sentinel.Database.Tables;
using SentinelLib.Config;
using SentinelLib.Database.SentinelKatalog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Sentinel.Database
{
    public abstract partial class SentinelCommonDatabase : SentinelDatabase
    {
        public SentinelCommonDatabase(string serverName, string databaseLocationPath) : base(serverName, databaseLocationPath) { }
        public SentinelCommonDatabase(string serverName, string databaseLocationPath, string databaseName, string tableDefinitionFileName, string userName, string passWord) : base(serverName, databaseLocationPath, databaseName, tableDefinitionFileName, userName, passWord) { }

        public string GetSqlVersion()
        {
            // FirstOrDefault gives null when the query returns no row.
            return ExecuteQuery<string>("select @@Version", null).FirstOrDefault();
        }
        public abstract string GetCpr(IPatientRel patientRelated);
        public abstract object GetPatientId(IPatientRel patientRelated);
        public abstract IPatient GetPatient(object patientId);
        public abstract List<IS__Abonnement> GetAbonnements();
        /// <summary>
        /// Every caller in this class passes null for parameters, so values reach the SQL only
        /// through the query text.
        /// </summary>
        protected abstract List<RESULTTYPE> ExecuteQuery<RESULTTYPE>(string query, object[] parameters);
        protected abstract int ExecuteCommand(string stmt, object[] parameters);

        private static string SletAlleYdelserSql = @"delete from Ydelse";

        public override bool SletAlleYdelser()
        {
            // An already empty Ydelse table affects 0 rows and still yields true; only a negative
            // result yields false.
            return ExecuteCommand(SletAlleYdelserSql, null) >= 0;
        }

        private static string RebuilTabelDefintionSql =
@"
IF OBJECT_ID('tempdb..#temp_S__TabelDefinition') IS NOT NULL
	DROP TABLE #temp_S__TabelDefinition

BEGIN TRANSACTION

	select * 
	into #temp_S__TabelDefinition
	from S__TabelDefinition
	IF @@ERROR <> 0 GOTO ERROR

	truncate table S__TabelDefinition
	IF @@ERROR <> 0 GOTO ERROR

	insert into S__TabelDefinition 
	select *
	from #temp_S__TabelDefinition
	IF @@ERROR <> 0 GOTO ERROR

	COMMIT   -- Success!  Commit the transaction
	GOTO FINALIZE

ERROR:
  
  ROLLBACK -- There's an error b/c @ERROR is not 0, rollback

FINALIZE:

IF OBJECT_ID('tempdb..#temp_S__TabelDefinition') IS NOT NULL
	DROP TABLE #temp_S__TabelDefinition

            ";

        public bool RebuildTabelDefinition()
        {
            return ExecuteCommand(RebuilTabelDefintionSql, null) >= 0;
        }

        public SentinelKatalogTabellerContext GetSentinelKatalogTabellerContext()
        {
            return new SentinelKatalogTabellerContext(GetSqlServerDatabaseConnectionString(false));
        }



        /// <summary>
        /// Pages are 8 KB, so megabytes are pages*8/1024; 256 total pages give 2048 KB, or 2.0 MB.
        /// Rows are grouped per table, schema and partition row count, and the largest tables come
        /// first.
        /// </summary>
        protected static string TableSizeQuery =
@"

SELECT 
    t.NAME AS TableName,
    s.Name AS SchemaName,
    cast(p.rows as int) AS Rows,
    --SUM(a.total_pages) * 8 AS TotalSpaceKB, 
    CAST(((SUM(a.total_pages) * 8) / 1024.0) AS float)  AS TotalSpaceMB,
    --SUM(a.used_pages) * 8 AS UsedSpaceKB, 
    CAST(((SUM(a.used_pages) * 8) / 1024.00) AS float) AS UsedSpaceMB, 
    --(SUM(a.total_pages) - SUM(a.used_pages)) * 8 AS UnusedSpaceKB,
    CAST((((SUM(a.total_pages) - SUM(a.used_pages)) * 8) / 1024.00) AS float) AS UnusedSpaceMB
FROM 
    sys.tables t
INNER JOIN      
    sys.indexes i ON t.OBJECT_ID = i.object_id
INNER JOIN 
    sys.partitions p ON i.object_id = p.OBJECT_ID AND i.index_id = p.index_id
INNER JOIN 
    sys.allocation_units a ON p.partition_id = a.container_id
LEFT OUTER JOIN 
    sys.schemas s ON t.schema_id = s.schema_id
WHERE 
    t.NAME NOT LIKE 'dt%' 
    AND t.is_ms_shipped = 0
    AND i.OBJECT_ID > 255 
GROUP BY 
    t.Name, s.Name, p.Rows
ORDER BY 
    TotalSpaceMB DESC, t.Name



";

        public IEnumerable<TableSize> GetTableSizes()
        {
           // ToList runs the query now rather than on later enumeration.
           return ExecuteQuery<TableSize>(TableSizeQuery, null).ToList();
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles quotes for use inside a '...' literal, so O'Brien becomes O''Brien; null
            // stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string EscapeSqlIdentifier(string value)
        {
            // Doubles closing brackets for use inside [...], so a]b becomes a]]b.
            return value == null ? null : value.Replace("]", "]]");
        }

        /// <summary>
        /// One INSERT line per rule; {0} receives the rule's S_Id unescaped.
        /// </summary>
        private const string UpdateSynkProjectAktivRegelFormat = "Insert into @SynkRegler(Regel_id) VALUES({0})";
        /// <summary>
        /// Order matters: new rules are inserted, then previously deleted ones are reactivated,
        /// then every still-active rule not in the list is marked deleted. The primary key on the table variable
        /// rejects a duplicate rule id.
        /// </summary>
        private const string UpdateSynkProjectStmtFormat =
@"

declare @ProjektNavn varchar(50) SET  @ProjektNavn='{0}'
declare @SynkRegler AS TABLE(Regel_id int PRIMARY KEY);
{1}

--INSAET OG AKTIVER NYE REGLER FOR PROJEKTET
INSERT INTO synkprojekt (ProjektNavn,Regel_id,Slettet,Opdateret)
SELECT @ProjektNavn,Regel_Id,0,GETDATE()
FROM @SynkRegler sr
WHERE
	NOT EXISTS (SELECT TOP 1 1 FROM SynkProjekt WHERE ProjektNavn =  @ProjektNavn and Regel_Id=sr.Regel_Id)

--AKTIVER EKSISTERENDE REGLER FOR PROJEKTET
UPDATE SynkProjekt
SET Slettet=0,Opdateret=GETDATE()
WHERE 
	ProjektNavn =  @ProjektNavn
	AND Regel_Id in (select Regel_Id from @SynkRegler)
	AND Slettet=1

--DEAKTIVER EKSISTERENDE AKTIVEREDE REGLER, SOM IKKE LÆNGERFE BRUGES
UPDATE SynkProjekt
SET Slettet=1,Opdateret=GETDATE()
WHERE 
	ProjektNavn =  @ProjektNavn
	AND Regel_Id not in (select Regel_Id from @SynkRegler)
	AND ISNULL(Slettet,0)=0

";
        protected override bool UpdateSynkProject(dk.dalvilix.sentinel.Models.SentinelSchema.SentinelProjectType project)
        {
            // A null rule list leaves the table variable empty, so the final UPDATE marks every
            // active rule of the project deleted. Rules with ids 3 and 7 produce two INSERT lines.
            IEnumerable<string> aktiveReglerStmts = project.SynchRules.Get() == null ? null : project.SynchRules.Get().Select(sr => string.Format(UpdateSynkProjectAktivRegelFormat, sr.S_Id));
            string aktiveReglerStmt = aktiveReglerStmts == null ? "" : string.Join(Environment.NewLine, aktiveReglerStmts.ToArray());
            // Only the project name is escaped; the rule lines are inserted as built.
            string updateSynkProjectStmt = string.Format(UpdateSynkProjectStmtFormat, EscapeSqlLiteral(project.ProjectName), aktiveReglerStmt);
            return ExecuteCommand(updateSynkProjectStmt, null) >= 0;
        }

        public bool DeleteProjectIfNotUsed(dk.dalvilix.sentinel.Models.SentinelSchema.SentinelProjectType project)
        {
            // Returns true only when no user access row, no active registration and no row in the
            // project's table exist, and ProjectEnd lies more than six months back; nothing is
            // deleted here.
            bool hasUserAccess = ExecuteQuery<int?>("SELECT TOP  1 1 FROM [S__ProjektBrugerRettighed] WHERE [ProjektNavn]='" + EscapeSqlLiteral(project.ProjectName) + "'", null).SingleOrDefault() == 1;
            // Only rows with Tilmeldt=1 count, so rows for users who are no longer registered do
            // not keep the project.
            bool hasTilmeldinger = ExecuteQuery<int?>("SELECT TOP  1 1 FROM [ProjektBrugerTilmeldt] WHERE [ProjektNavn]='" + EscapeSqlLiteral(project.ProjectName) + "' AND [Tilmeldt]=1", null).SingleOrDefault() == 1;
            // The table name is bracketed and escaped; any single row in that table blocks the
            // result.
            bool hasRecords = ExecuteQuery<int?>("SELECT TOP  1 1 FROM [" + EscapeSqlIdentifier(project.TableName) + "]", null).SingleOrDefault() == 1;
            // A ProjectEnd seven months back gives true and one five months back gives false; the
            // comparison uses local time.
            bool hasExpired = project.ProjectEnd < DateTime.Now.AddMonths(-6);

            if (!hasUserAccess && !hasTilmeldinger && !hasRecords && hasExpired)
            {
                return true;
            }
            else
                return false;
        }


    }
}
