/*
 * Runs the local database's rule-driven sync approval: it stamps rows in the defined tables with a
 * rule id and time (SynkGodkendtRegel, SynkGodkendtTidspunkt) when they pass that rule's SQL
 * filters. SynkUpdateGodkendelseOfRecordsAccordingToRules drives it in a fixed order. First it
 * recomputes practice enrolment from consent and project sign-ups. Next it clears approvals left
 * by deleted rules. Then it runs each active rule by descending priority, which first catches up
 * its history in weekly windows and then stamps the current window. Rule and practice progress is
 * kept in Initialiseret columns compared against Opdateret, and every SQL statement is built by
 * placeholder substitution in FormatSynkFilter.
 */
using dk.welvelio.Log;
using dk.dalvilix.Database;
using dk.dalvilix.DbRawFile;
using dk.dalvilix.GenericClasses;
using dk.dalvilix.GenericClasses.Util;
using dk.dalvilix.Script.XmlScript;
using dk.dalvilix.sentinel.Models;
using dk.dalvilix.sentinel.Models.SentinelSchema;
using dk.dalvilix.Sql;
using dk.dalvilix.Util;
using dk.dalvilix.Utility;
using Sentinel.Database.Common.Interfaces;
using SentinelLib.Database.SentinelLokal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Sentinel.Database.SentinelLokal
{
    /// <summary>
    /// Each operation opens its own context through GetLokalTabellerContext inside a using block,
    /// so no context outlives a call. Rows that must outlive it are taken out with CopyData or
    /// CopyListOfData while the context is still open.
    /// </summary>
    public class SentinelLokalDatabase : SentinelCommonDatabase
    {
        /// <summary>
        /// The CTE picks non-deleted SynkYdernr rows whose practice has a PraksisSamtykke property
        /// with IntVaerdi=1 and whose Tilmeldt (null read as 0) differs from the OUTER APPLY
        /// result. That result is 1 when some non-deleted project of the same rule has an active
        /// sign-up of the practice and a permission row for it or for all practices (Ydernr null).
        /// Otherwise it is null. Because only differing rows reach the update, flipping Tilmeldt
        /// makes them agree. For example, null and should-be 1 becomes 1, and 1 with no project
        /// becomes 0. Initialiseret is cleared so the practice is initialized again.
        /// </summary>
        private const string UpdateSynkYdernrTilmeldtStmt =
@"
WITH SyNeedsChange AS
(
	select sy.*
	from synkydernr sy
	outer apply
	   (select top 1 1
		from synkprojekt sp  
		join SynkRegel sr on sr.S_Id=sp.Regel_Id and sr.Slettet=0  --IDX (regelid,slettet)
		join S__ProjektDefinition pd on pd.ProjektNavn = sp.ProjektNavn /*and (sp.ProjektSlut is null or sp.ProjektSlut>dateadd(dd,7,getdate())*/  --projekt er ikke afsluttet 
		join ProjektBrugerTilmeldt pbt on pbt.projektnavn=sp.ProjektNavn and pbt.Ydernr=sy.Ydernr and pbt.SlutDato is null and pbt.Tilmeldt=1 --yder er tilmeldt projekt --IDX projektnavn,ydernr,tilmeldt (include slutdato)
		join S__ProjektBrugerRettighed pbr on pbr.ProjektNavn=sp.ProjektNavn and (pbr.Ydernr is null or pbr.Ydernr=sy.Ydernr)  --yder har rettighed til projekt --IDX (projektnavn,ydernr)
		where sp.Regel_Id=sy.Regel_Id and sp.Slettet=0  --idx
		) as T(SkulleVaereTilmeldt) 

	where
	sy.Slettet = 0
	and EXISTS(select top 1 1 from s__properties where propertyid='PraksisSamtykke' and SubPropertyId=sy.Ydernr /*and SubSubPropertyId=''*/ and IntVaerdi=1)
	and NOT ISNULL(sy.Tilmeldt,0) = ISNULL(SkulleVaereTilmeldt,0)
)
update sy
Set 
	Tilmeldt=CASE WHEN sy.Tilmeldt=1 THEN 0 ELSE 1 END
	,TilmeldingAendretTidspunkt=GETDATE()
	,TilmeldingAendretAf = '<System>'
    ,Initialiseret = null
From  SyNeedsChange as sy

";

        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="SentinelLokalDatabase"/> class.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseLocationPath">The database location path.</param>
        public SentinelLokalDatabase( string serverName, string databaseLocationPath ) : base( serverName, databaseLocationPath )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SentinelLokalDatabase"/> class.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseLocationPath">The database location path.</param>
        public SentinelLokalDatabase( string serverName, string databaseLocationPath, string databaseName, string tableDefinitionFileName, string userName, string passWord )
            : base( serverName, databaseLocationPath, databaseName, tableDefinitionFileName, userName, passWord )
        {
        }
        #endregion 

        /// <summary>
        /// Each call returns a new context on a new connection from CreateConnection, and the
        /// caller must dispose it.
        /// </summary>
        public SentinelLib.Database.SentinelLokal.FasteTabellerContext GetLokalTabellerContext()
        {
            return new SentinelLib.Database.SentinelLokal.FasteTabellerContext( CreateConnection() );
        }

        // execute select returning result
        protected override List<RESULTTYPE> ExecuteQuery<RESULTTYPE>( string query, object[] parameters )
        {
            // ToList runs the query while the context is still open. A null parameter array
            // selects the overload without parameters.
            using( var dbLokal = GetLokalTabellerContext() )
            {
                if ( parameters == null )
                {
                    return dbLokal.ExecuteQuery<RESULTTYPE>( query ).ToList();
                }
                return dbLokal.ExecuteQuery<RESULTTYPE>( query, parameters ).ToList();
            }
        }

        // execute commands noy funtions
        protected override int ExecuteCommand( string stmt, object[] parameters )
        {
            using( var dbLokal = GetLokalTabellerContext() )
            {
                // The timeout is raised to 86400 seconds (24 hours) for this command only, and the
                // finally block puts the old value back even when the command throws.
                var oldTimeout = dbLokal.CommandTimeout;
                try
                {
                    dbLokal.CommandTimeout = 86400;
                    if ( parameters == null )
                    {
                        return dbLokal.ExecuteCommand( stmt );
                    }
                    return dbLokal.ExecuteCommand( stmt, parameters );
                }
                finally
                {
                    dbLokal.CommandTimeout = oldTimeout;
                }
            }
        }

        /// <summary>
        /// This stays null until BeforeUpdateTables has run at least once.
        /// </summary>
        public ICD10ProblemsResult Icd10Problem { get; private set; }

        protected override void BeforeUpdateTables()
        {
            // The ICD10 problem rows are captured before base.BeforeUpdateTables runs, so they
            // reflect the tables as they were before the update.
            using( var dbLokal = GetLokalTabellerContext() )
            {
                Icd10Problem = dbLokal.CopyData( dbLokal.SelectICD10KodeNameProblem() );
            }
            base.BeforeUpdateTables();
        }

        /// <summary>
        /// A null DB_Id is replaced by GetDB_Id(). A non-negative affected-row count counts as
        /// success, and exceptions are not caught here. This method uses the context directly, so
        /// the default command timeout applies instead of the 24-hour one in ExecuteCommand.
        /// </summary>
        public bool UpdateProjektPatientTrigget( string projektNavn, string DB_Id, int S_Id )
        {
            if ( DB_Id == null )
            {
                DB_Id = GetDB_Id();
            }
            var sqlStmt = SentinelSqlStmts.UpdateProjektPatientTrigget( projektNavn, DB_Id, S_Id );

            using( var dbLokal = GetLokalTabellerContext() )
            {
                return dbLokal.ExecuteCommand( sqlStmt ) >= 0;
            }
        }

        public bool UpdateProjectPatientTrigget( string projektNavn )
        {
            return UpdateProjektPatientTrigget( projektNavn, null, 0 );
        }

        /// <summary>
        /// The project definitions are refreshed first so the loop sees current keys, and each key
        /// is passed as a project name. result is only assigned inside the loop, so an empty
        /// definition set returns false. After one failure success stays false: for projects A ok,
        /// B failed, C ok the result is false.
        /// </summary>
        public bool RebuildProjektPatientTrigget()
        {
            var result = false;
            Logs.doTryLog( "SentinelDatabase.BuildProjectPatientTrigget() - Start", LogSeverity.Informational );

            projectDefinitions().Refresh();
            var success = true;
            foreach( var tableName in projectDefinitions().Keys )
            {
                if( !UpdateProjectPatientTrigget( tableName ) )
                {
                    success = false;
                    Logs.doTryLog( "SentinelDatabase.BuildProjectPatientTrigget() - Ikke muligt at indlaese data fra tabel: " + tableName, LogSeverity.Error );
                }
                else
                {
                    Logs.doTryLog( "SentinelDatabase.BuildProjectPatientTrigget() - Data indlaest for tabel: " + tableName, LogSeverity.Informational );
                }
                result = success;
            }

            Logs.doTryLog( "SentinelDatabase.BuildProjectPatientTrigget() - Slut", LogSeverity.Informational );
            return result;
        }

        public override void RefreshSentinelDatabase()
        {
            base.RefreshSentinelDatabase();
        }

        /// <summary>
        /// The check succeeds when projectUsers finds an entry for the practice number, initials
        /// and project.
        /// </summary>
        public bool IsSignedUpForProject( string yderNr, string initialer, string projectName )
        {
            return projectUsers().GetProjectForUser( yderNr, initialer, projectName ) != null;
        }


        /// <summary>
        /// GetRelevantFilters uses this to decide whether the PROJEKTTABELLER marker applies to a
        /// table.
        /// </summary>
        public bool IsProjectTable( string tableName )
        {
            return projectDefinitions().Contains( tableName );
        }


        /// <summary>
        /// Every S__Abonnement row is passed through CopyData before the context is disposed, and
        /// the copies go into the returned list.
        /// </summary>
        public override List<IS__Abonnement> GetAbonnements()
        {
            var abbonnements = new List<IS__Abonnement>();
            using( var dbLokal = GetLokalTabellerContext() )
            {
                foreach ( var abo in dbLokal.S__Abonnements.Select( a => a ) )
                {
                    abbonnements.Add( dbLokal.CopyData( abo ) );
                }
            }

            return abbonnements;
        }

        /// <summary>
        /// For this database the patient id is the CPR string, so GetPatient(object) expects a
        /// string.
        /// </summary>
        public override object GetPatientId( IPatientRel patientRelated )
        {
            return this.GetCpr( patientRelated );
        }

        public override string GetCpr( IPatientRel patientRelated )
        {
            // The result is null when the object is not an IPatientRelated.
            return ( patientRelated as IPatientRelated )?.Cpr;
        }

        public override IPatient GetPatient( object patientId )
        {
            // Any id that is not a string gives null. A string id goes to the CPR lookup overload.
            return ( patientId as string ) == null ? null : GetPatient( ( patientId as string ) );
        }

        public PatientPopulation GetPatient( string cpr )
        {
            using( var dbLokal = GetLokalTabellerContext() )
            {
                return dbLokal.CopyData( dbLokal.GetPatientPopulation( cpr ) );
            }
        }

        public bool TilmeldYdernummerTilRegel( int regel_id, string ydernr, string aendretafinitialer )
        {
            return AendreYdernummerTilmeldingTilRegel( regel_id, ydernr, aendretafinitialer, true );
        }

        public bool FrameldYdernummerTilRegel( int regel_id, string ydernr, string aendretafinitialer )
        {
            return AendreYdernummerTilmeldingTilRegel( regel_id, ydernr, aendretafinitialer, false );
        }

        /// <summary>
        /// SingleOrDefault throws when several rows share the same rule and practice number, and it
        /// returns false only when there is no row at all. A null Tilmeldt is read as false, so
        /// unenrolling such a row changes nothing and still returns true. When the flag changes,
        /// Initialiseret is cleared, so an enrolled practice is picked up again by
        /// EnsureRuleAndYdereInitialized.
        /// </summary>
        public bool AendreYdernummerTilmeldingTilRegel( int regel_id, string ydernr, string aendretafinitialer, bool tilmeld )
        {
            using( var dbLokal = GetLokalTabellerContext() )
            {
                var synkyder = ( from sy
                               in dbLokal.SynkYdernrs
                                 where ( sy.Regel_Id == regel_id && sy.Ydernr == ydernr )
                                 select sy ).SingleOrDefault();
                if( synkyder == null )
                    return false;
                if( ( synkyder.Tilmeldt ?? false ) != tilmeld )
                {
                    synkyder.Tilmeldt = tilmeld;
                    synkyder.TilmeldingAendretTidspunkt = DateTime.Now;
                    synkyder.TilmeldingAendretAf = aendretafinitialer;
                    synkyder.Initialiseret = null;
                    dbLokal.SubmitChanges();
                }
                return true;
            }
        }

        /// <summary>
        /// All SynkYdernr rows, deleted ones included, are loaded first. Each row is then upserted
        /// into Status in its own context and submit. The Status key is DB_Id, Statustype
        /// RegelTilmelding, Ydernr and Undertype1 holding the rule id as text. For rule 12 with an
        /// enrolled practice this gives Undertype1 "12" and StatusInt = StatusFloat = 1. An
        /// exception stops the loop, but rows already submitted remain. The error is logged and the
        /// method returns false.
        /// </summary>
        public bool TryCopyRegelYdernrTilmeldingTilStatus()
        {
            try
            {
                var tilmeldingerList = new List<SynkYdernr>();

                using( var dbLokal = GetLokalTabellerContext() )
                {
                    var selectYderNrSynkInfo = from sy in dbLokal.SynkYdernrs
                                               select sy;
                    tilmeldingerList = dbLokal.CopyListOfData( selectYderNrSynkInfo );
                }


                foreach( var tilmelding in tilmeldingerList )
                {
                    using( var dbLokal = GetLokalTabellerContext() )
                    {

                        var status = ( from st in dbLokal.Statuss
                                       where ( st.DB_Id == GetDB_Id()
                                               && st.Statustype == RegelTilmeldingStatusType
                                               && st.Ydernr == tilmelding.Ydernr
                                               && st.Undertype1 == ( tilmelding.Regel_Id.ToString() )
                                               )
                                       select st ).SingleOrDefault();

                        if( status == null )
                        {
                            var newStatus = new SentinelLib.Database.SentinelLokal.Status()
                            {
                                DB_Id = GetDB_Id(), Ydernr = tilmelding.Ydernr, Statustype = RegelTilmeldingStatusType, Undertype1 = ( tilmelding.Regel_Id ).ToString(),
                                StatusInt = ( ( tilmelding.Tilmeldt ?? false ) ? 1 : 0 ), StatusDato = tilmelding.TilmeldingAendretTidspunkt, StatusTekst = tilmelding.TilmeldingAendretAf,
                                StatusFloat = ( ( tilmelding.Tilmeldt ?? false ) ? 1 : 0 ), Opdateret = DateTime.Now,
                            };

                            status = newStatus;
                            dbLokal.Statuss.InsertOnSubmit( status );
                        }
                        else
                        {
                            status.StatusInt = ( ( tilmelding.Tilmeldt ?? false ) ? 1 : 0 );
                            status.StatusDato = tilmelding.TilmeldingAendretTidspunkt;
                            status.StatusTekst = tilmelding.TilmeldingAendretAf;
                            status.StatusFloat = ( ( tilmelding.Tilmeldt ?? false ) ? 1 : 0 );
                            status.Opdateret = DateTime.Now;
                        }

                        dbLokal.SubmitChanges();
                    }
                }

                return true;
            }
            catch( Exception ex )
            {
                Logs.doTryLog( "Kunne ikke kopiere regeltilmeldinger til status tabellen " + ex.Message, LogSeverity.Error );
            }

            return false;
        }

        public bool SynkUpdateGodkendelseOfRecordsAccordingToRules( DateTime from, DateTime to )
        {
            // The non-short-circuit & runs all three steps even when one fails. Enrolment flags
            // are updated first so changed practices already have a cleared Initialiseret, and
            // deleted rules are reset before active rules stamp rows.
            var allOk = UpdateSynkYdernrTilmeldt() & EnsureDeletedRulesInitialized() & SynkUpdateGodkendelsOfActiveRules( from, to );  //update Tilmeldingstabel til status tabel
            // The Status copy runs after the approval steps, and its result does not affect the
            // return value.
            TryCopyRegelYdernrTilmeldingTilStatus();
            return allOk;
        }
        #region Regel for indhold i POS, Sentinel

        private static string RegelTilmeldingStatusType = "RegelTilmelding";

        /// <summary>
        /// Marking a rule initialized copies Opdateret into Initialiseret. A later Opdateret
        /// greater than Initialiseret then signals that the rule must be initialized again.
        /// </summary>
        private static string SetRuleAsInitializedFormat =
            " update synkregel set initialiseret=opdateret where s_id={REGELID} ";

        private static string SetActiveRulesAsUnInitialized =
            " update synkregel set initialiseret=null where (slettet is null or slettet=0) ";

        /// <summary>
        /// Only enrolled practice rows of the rule are marked. The per-practice variant below adds
        /// a quoted practice number.
        /// </summary>
        private static string SetYdernumreForRuleAsIntitializedFormat =
            " update synkydernr set initialiseret=opdateret where regel_id={REGELID} and tilmeldt=1 ";

        private static string SetYdernrsForRuleAsUnInitializedFormat =
            " update synkydernr set initialiseret=null where regel_id={REGELID} ";

        private static string SetYdernummerForRuleAsInitializedFormat =
            " update synkydernr set initialiseret=opdateret where regel_id={REGELID} and ydernr='{YDERNUMMER}' and tilmeldt=1 ";

        private static string ResetSynkPatientAccordingToSynkYdernrFormat =
            " delete from synkpatient where regel_id={REGELID} and ydernr='{YDERNUMMER}'";

        /// <summary>
        /// The window is inclusive at both ends on the table's opdateret. Only rows stamped by the
        /// given rule for the given practice are cleared.
        /// </summary>
        private static string ResetGodkendelseDeltaStmtFormat =
            " update [{TABLENAME}] set SynkGodkendtRegel=null, SynkGodkendtTidspunkt=null where ydernr='{YDERNUMMER}' and SynkGodkendtRegel={REGELID} and '{FROM}'<= {OPDATERETREF} and {OPDATERETREF}<='{TO}' ";

        /// <summary>
        /// The statement ends in an open WHERE clause so callers can append " and (...)"
        /// conditions. It inserts each practice/CPR pair from S__PatientSidstOpdateret updated in
        /// the window whose practice is enrolled in the rule and that is not yet in SynkPatient for
        /// the rule.
        /// </summary>
        private static string SynkGodkendPatientsSqlFormat =
            "insert into SynkPatient (regel_id, ydernr, cpr, opdateret) select {REGELID},ydernr,cpr,getdate() from S__PatientSidstOpdateret t where  '{FROM}'<=t.sidstopdateret and t.sidstopdateret<='{TO}'   and not exists (select top 1 * from SynkPatient sp where sp.regel_id={REGELID} and sp.ydernr=t.Ydernr and sp.cpr=t.cpr)   and t.ydernr in (select ydernr from synkydernr where regel_id={REGELID} and slettet!=1 and tilmeldt=1) ";

        /// <summary>
        /// The SynkFilter_ fragments are joined with " and " by MakeFilterFormatForRelevantFilters
        /// and filled in by FormatSynkFilter.
        /// </summary>
        private static string SynkFilter_YderTilmeldtRegel = " {YDERNUMMERREF} in (select ydernr from synkydernr where regel_id={REGELID} and slettet!=1 and tilmeldt=1) ";
        private static string SynkFilter_YderNummer = " {YDERNUMMERREF} = '{YDERNUMMER}' ";
        /// <summary>
        /// Rows already stamped by any rule are skipped. With rules processed by descending
        /// priority, a row goes to the first rule in that order whose filters it passes.
        /// </summary>
        private static string SynkFilter_RecordIkkeAlleredeGodkendt = " {TABLEREF}.synkGodkendtRegel is null and  {TABLEREF}.SynkGodkendtTidspunkt is null ";
        private static string SynkFilter_RecordNyereEnd = " '{FROM}'<= {OPDATERETREF} ";
        private static string SynkFilter_RecordAeldreEnd = " {OPDATERETREF}<='{TO}' ";
        private static string SynkFilter_PatientTilmeldtRegel = " exists(select top 1 * from SynkPatient sp where sp.regel_id={REGELID} and sp.ydernr={YDERNUMMERREF} and sp.cpr={CPRREF}) ";
        /// <summary>
        /// This variant only accepts patients whose SynkPatient row was written after FROM.
        /// </summary>
        private static string SynkFilter_PatientTilmeldtRegelEfter = " exists(select top 1 * from SynkPatient sp where sp.regel_id={REGELID} and sp.ydernr={YDERNUMMERREF} and sp.cpr={CPRREF} and sp.opdateret>'{FROM}') ";

        /// <summary>
        /// When true, InitializeYdernumreForRegel initializes one practice at a time; when false,
        /// it initializes the whole rule at once. The field is static, so all instances share it.
        /// </summary>
        private static bool initperydernr = true;


        /// <summary>
        /// Rules are copied out ordered by Prioritet descending, so higher priorities stamp rows
        /// first. &amp;= keeps going after a failing rule.
        /// </summary>
        private bool SynkUpdateGodkendelsOfActiveRules( DateTime from, DateTime to )
        {
            var allOk = true;

            List<SynkRegel> activeRules = null;
            using( var dbContext = GetLokalTabellerContext() )
            {
                var selectRulesQuery = from sr in dbContext.SynkRegels
                                       where sr.Slettet != true
                                       orderby sr.Prioritet descending
                                       select sr;

                activeRules = dbContext.CopyListOfData( selectRulesQuery );
            }

            foreach( var rule in activeRules )
            {
                allOk &= SynkGodkendRecordsAccordingToRule( rule, from, to );
            }

            return allOk;
        }

        /// <summary>
        /// Only deleted rules with Initialiseret null or older than Opdateret are selected, and
        /// each is cleaned up separately.
        /// </summary>
        private bool EnsureDeletedRulesInitialized()
        {
            var allok = true;
            List<SynkRegel> deletedRules = null;
            using( var dbContext = GetLokalTabellerContext() )
            {
                var selectRulesQuery = from sr in dbContext.SynkRegels
                                       where sr.Slettet == true && ( sr.Initialiseret == null || sr.Initialiseret < sr.Opdateret )
                                       select sr;
                deletedRules = dbContext.CopyListOfData( selectRulesQuery );
            }

            foreach( var rule in deletedRules )
            {
                allok &= EnsureDeletedRuleIsInitialized( rule );
            }

            return allok;
        }

        private bool EnsureDeletedRuleIsInitialized( SynkRegel regel )
        {
            var allOk = true;
            // If both dates are null, MaxValue is compared with MinValue, so the rule still counts
            // as not initialized.
            if( regel.Slettet == true && ( regel.Opdateret ?? DateTime.MaxValue ) != ( regel.Initialiseret ?? DateTime.MinValue ) )
            {
                List<SynkYdernr> affectedYdernumre = null;
                using( var dbContext = GetLokalTabellerContext() )
                {
                    var selectAffectedYdernumre = from sy in dbContext.SynkYdernrs
                                                  where sy.Regel_Id == regel.S_Id
                                                  select sy;
                    affectedYdernumre = dbContext.CopyListOfData( selectAffectedYdernumre );
                }

                // This covers every SynkYdernr row of the rule, whatever its Tilmeldt or Slettet
                // value.
                foreach( var sy in affectedYdernumre )
                {
                    var resetFrom = DateTime.MinValue;
                    // The first reset window runs from MinValue to 2005-01-01. The following ones
                    // are 7 days long, e.g. 2005-01-01..2005-01-08, and the loop stops once the
                    // start passes now or a reset fails.
                    var resetTo = new DateTime( 2005, 1, 1 );
                    while( allOk && ( resetFrom < DateTime.Now ) )
                    {
                        allOk &= ResetGodkendelseAccordingToSynkYdernr( sy, resetFrom, resetTo );
                        resetFrom = resetTo;
                        resetTo = resetFrom.AddDays( 7 );
                    }

                    // The rule's SynkPatient rows for this practice are removed so the patient
                    // list is rebuilt if it is used again.
                    allOk &= DeleteSynkPatientAccordingToSynkYdernr( sy );
                }

                if( allOk )
                {
                    var initSetRuleFilter = FormatSynkFilter( SetRuleAsInitializedFormat, "", "", regel.S_Id, DateTime.MinValue, DateTime.MaxValue, "" );
                    using( var dbLokal = GetLokalTabellerContext() )
                    {
                        // Clearing Initialiseret on all active rules makes each one re-run its
                        // history catch-up, so rows whose approval was just removed can be stamped
                        // by another rule.
                        allOk &= dbLokal.ExecuteCommand( SetActiveRulesAsUnInitialized ) >= 0;
                        // This requires at least one affected row, so the rule row must still
                        // exist for success.
                        allOk &= dbLokal.ExecuteCommand( initSetRuleFilter ) > 0;
                    }
                }
            }

            return allOk;
        }

        public bool RebuildTable( string tablename )
        {
            using( var dbLokal = GetLokalTabellerContext() )
            {
                // Any non-throwing result counts, because an ALTER TABLE reports -1 affected rows.
                // The name is concatenated into the statement as given.
                return dbLokal.ExecuteCommand( "ALTER TABLE " + tablename + " REBUILD" ) >= -1;
            }
        }

        private bool DeleteSynkPatientAccordingToSynkYdernr( SynkYdernr sy )
        {
            var allok = true;
            // The template only uses REGELID and YDERNUMMER, so the table name, alias and dates
            // passed here do not appear in the SQL.
            var resetquery = FormatSynkFilter( ResetSynkPatientAccordingToSynkYdernrFormat, "", null, sy.Regel_Id, DateTime.MinValue, DateTime.MaxValue, "ydernr", sy.Ydernr );
            using( var dbLokal = GetLokalTabellerContext() )
            {
                allok &= dbLokal.ExecuteCommand( resetquery ) >= 0;
            }

            return allok;
        }

        private bool ResetGodkendelseAccordingToSynkYdernr( SynkYdernr sy, DateTime from, DateTime to )
        {
            var allOk = true;
            // Every table definition is tried, and &= keeps going after a failing table.
            foreach( var tableDef in sentinelTable().GetTableDefinitions() )
            {
                allOk &= SynkResetDeltaGodkendelseForTableAccordingToSynkYder( tableDef, sy, from, to );
            }

            return allOk;
        }

        private bool SynkResetDeltaGodkendelseForTableAccordingToSynkYder( TableDefinition tableDef, SynkYdernr synkYdernr, DateTime from, DateTime to )
        {
            var allOk = true;
            // Tables without approval columns or without a Ydernr/EgenLaegeYdernr column are
            // skipped and count as success.
            if( SynkGodkendelseNeeded( tableDef ) && GetYdernummerColumn( tableDef ) != null )
            {
                var ydernrCol = GetYdernummerColumn( tableDef );
                // A null alias makes OPDATERETREF become [table].opdateret. For a table Lab the
                // window clause reads '<from>'<= [Lab].opdateret.
                var query = FormatSynkFilter( ResetGodkendelseDeltaStmtFormat, tableDef.TableName, null, synkYdernr.Regel_Id, from, to, ydernrCol.FieldName, synkYdernr.Ydernr );
                using( var dbLokal = GetLokalTabellerContext() )
                {
                    dbLokal.CommandTimeout = 86400;
                    allOk &= dbLokal.ExecuteCommand( query ) >= 0;
                }
            }

            return allOk;
        }

        private bool SynkGodkendRecordsAccordingToRule( SynkRegel regel, DateTime from, DateTime to )
        {
            // Initialization gets `from` as its end date, so catch-up covers history before the
            // window and the next two calls cover from..to. & runs all three even if one fails.
            return EnsureRuleAndYdereInitialized( regel, from ) & SynkGodkendPatientsAccordingToRule( regel, from, to, null ) & SynkGodkendRecordsForTablesAccordingToRule( regel, from, to, null );
        }

        /// <summary>
        /// A rule without a patient filter needs no SynkPatient rows, so the method returns true
        /// without doing anything.
        /// </summary>
        private bool SynkGodkendPatientsAccordingToRule( SynkRegel regel, DateTime from, DateTime to, string ydernummer )
        {
            if( HasPatientFilter( regel ) )
            {
                // PatientFilter is appended as raw SQL inside parentheses. Alias t makes
                // YDERNUMMERREF become t.[ydernr] for the optional practice condition.
                string query = SynkGodkendPatientsSqlFormat + " and (" + regel.PatientFilter + ") ";
                if( ydernummer != null )
                {
                    query = query + " and " + SynkFilter_YderNummer;
                }

                var sqlfilter = FormatSynkFilter( query, "", "t", regel.S_Id, from, to, "ydernr", ydernummer );
                using( var dbLokal = GetLokalTabellerContext() )
                {
                    try
                    {
                        dbLokal.CommandTimeout = 86400;
                        // On an exception the message and the full SQL are logged, and the method
                        // returns false.
                        return dbLokal.ExecuteCommand( sqlfilter ) >= 0;
                    }
                    catch( Exception ex )
                    {
                        Logs.doLog( "Kunne ikke opdatere SynkGodkendelse " + ex.Message, LogSeverity.Error );
                        Logs.doLog( sqlfilter, LogSeverity.Error );
                    }
                }

                return false;
            }

            return true;
        }

        private static bool HasPatientFilter( SynkRegel regel )
        {
            return !regel.PatientFilter.IsNullOrWhitespace();
        }

        /// <summary>
        /// The rule's non-deleted filters are loaded once and reused for every table definition.
        /// </summary>
        private bool SynkGodkendRecordsForTablesAccordingToRule( SynkRegel regel, DateTime from, DateTime to, string ydernummer )
        {
            var allOk = true;

            List<SynkFilter> filtre = null;
            using( var dbContext = GetLokalTabellerContext() )
            {
                var selectSynkFiltersForRule = from sf in dbContext.SynkFilters
                                               where ( sf.Regel_Id == regel.S_Id && sf.Slettet != true )
                                               select sf;
                filtre = dbContext.CopyListOfData( selectSynkFiltersForRule );
            }

            foreach( var tableDef in sentinelTable().GetTableDefinitions() )
            {
                allOk &= SynkGodkendTableAccordingToRule( tableDef, regel, filtre, from, to, ydernummer );
            }

            return allOk;
        }

        private bool EnsureRuleAndYdereInitialized( SynkRegel regel, DateTime to )
        {
            bool allOk = true;
            // For a new or changed rule, all its practices are marked uninitialized and the rule
            // is marked initialized. Practice Initialiseret then tracks the catch-up progress.
            if( ( regel.Initialiseret == null ) || regel.Opdateret > regel.Initialiseret )
            {
                var initSetYdernrsInUnInitialized = FormatSynkFilter( SetYdernrsForRuleAsUnInitializedFormat, "", "", regel.S_Id, DateTime.MinValue, DateTime.MaxValue, "" );
                var initSetRuleFilter = FormatSynkFilter( SetRuleAsInitializedFormat, "", "", regel.S_Id, DateTime.MinValue, DateTime.MaxValue, "" );
                using( var dbLokal = GetLokalTabellerContext() )
                {
                    allOk &= dbLokal.ExecuteCommand( initSetYdernrsInUnInitialized ) >= 0;
                    allOk &= dbLokal.ExecuteCommand( initSetRuleFilter ) >= 0;
                }
            }
            List<SynkYdernr> notInitializedYdernumre = null;
            using( var dbLokal = GetLokalTabellerContext() )
            {
                // Only non-deleted, enrolled practices with a null or outdated Initialiseret need
                // catch-up.
                var selectInitYdernrForRuel = from sy in dbLokal.SynkYdernrs
                                              where ( ( sy.Regel_Id == regel.S_Id ) && ( sy.Slettet != true && sy.Tilmeldt == true && ( sy.Initialiseret == null || sy.Opdateret > sy.Initialiseret ) ) )
                                              select sy;
                notInitializedYdernumre = dbLokal.CopyListOfData( selectInitYdernrForRuel );
            }

            if( notInitializedYdernumre.Count() > 0 )
            {
                allOk &= InitializeYdernumreForRegel( regel, to, notInitializedYdernumre );
            }

            return allOk;
        }

        /// <summary>
        /// Catch-up runs in 7-day windows up to `to`. The end date is advanced before use, so the
        /// first window is MinValue..2005-01-08, the next 2005-01-08..2005-01-15, and the last one
        /// is cut to `to`. If `to` is not after 2005-01-01, no window runs. Once allOk is false,
        /// the remaining windows and practices are skipped and nothing more is marked initialized.
        /// </summary>
        private bool InitializeYdernumreForRegel( SynkRegel regel, DateTime to, List<SynkYdernr> notInitializedYdernumre )
        {
            var allOk = true;

            Logs.doLog( string.Format( "Initierer ny synkronisering regel {0} og/eller tilmeldinger", regel.S_Id ), LogSeverity.Important );

            if( !initperydernr )
            {
                var regelextracted = DateTime.MinValue;
                var iterated = new DateTime( 2005, 1, 1 );
                while( allOk && ( iterated < to ) )
                {
                    iterated = iterated.AddDays( 7 );
                    if( iterated > to )
                    {
                        iterated = to;
                    }

                    Logs.doLog( string.Format( "Initiering af nye synkroniserings regler og/eller tilmeldinger for regel={0} i intervallet {1}-{2} ", regel.S_Id, regelextracted, iterated ), LogSeverity.Important );
                    // In the whole-rule branch both passes cover all enrolled practices, and
                    // SetYdernumreForRuleAsIntitializedFormat then marks all enrolled practices of
                    // the rule at once.
                    allOk &= SynkGodkendPatientsAccordingToRule( regel, regelextracted, iterated, null ) & SynkGodkendRecordsForTablesAccordingToRule( regel, regelextracted, iterated, null );
                    regelextracted = iterated;
                }

                if( allOk )
                {
                    var initSetFilter = FormatSynkFilter( SetYdernumreForRuleAsIntitializedFormat, "", "", regel.S_Id, DateTime.MinValue, DateTime.MaxValue, "" );
                    using( var dbLokal = GetLokalTabellerContext() )
                    {
                        allOk &= dbLokal.ExecuteCommand( initSetFilter ) >= 0;
                    }
                }
            }
            else
            {
                foreach( SynkYdernr sy in notInitializedYdernumre )
                {
                    var regelextracted = DateTime.MinValue;
                    var iterated = new DateTime( 2005, 1, 1 );
                    while( allOk && ( iterated < to ) )
                    {
                        iterated = iterated.AddDays( 7 );
                        if( iterated > to )
                        {
                            iterated = to;
                        }

                        Logs.doLog( string.Format( "Initiering af nye synkroniserings regler og/eller tilmeldinger for regel={0} og ydernummer={1} i intervallet {2}-{3} ", regel.S_Id, sy.Ydernr, regelextracted, iterated ), LogSeverity.Important );
                        // The patient pass is not limited to this practice, but the record pass is
                        // limited to sy.Ydernr.
                        allOk &= SynkGodkendPatientsAccordingToRule( regel, regelextracted, iterated, null ) & SynkGodkendRecordsForTablesAccordingToRule( regel, regelextracted, iterated, sy.Ydernr );
                        regelextracted = iterated;
                    }

                    if( allOk )
                    {
                        // Only this practice is marked initialized, and only if every window so
                        // far succeeded.
                        var initSetYdernummertFilter = FormatSynkFilter( SetYdernummerForRuleAsInitializedFormat, "", "", regel.S_Id, DateTime.MinValue, DateTime.MaxValue, "ydernummer", sy.Ydernr );
                        using (var dbLokal = GetLokalTabellerContext())
                        {
                            allOk &= dbLokal.ExecuteCommand(initSetYdernummertFilter) >= 0;
                        }
                    }
                }
            }

            if( allOk )
            {
                Logs.doLog( string.Format( "Initiering af ny synkroniserings regel {0} og/eller tilmeldinger udført", regel.S_Id ), LogSeverity.Informational );
            }
            else
            {
                Logs.doLog( string.Format( "kunne ikke initiere ny synkroniserings regel {0} og/eller tilmeldinger", regel.S_Id ), LogSeverity.Error );
            }

            return allOk;
        }

        private ColumnDefinition GetYdernummerColumn( TableDefinition tableDef )
        {
            // The search ignores case and prefers Ydernr over EgenLaegeYdernr.
            var ydercol = tableDef.GetColumnDefOrNull_CI( "Ydernr" );
            if( ydercol == null )
            {
                ydercol = tableDef.GetColumnDefOrNull_CI( "EgenLaegeYdernr" );
            }

            return ydercol;
        }

        private bool SynkGodkendelseNeeded( TableDefinition tableDef )
        {
            // Local tables are never stamped. Other tables need both approval columns.
            return ( !tableDef.IsLocal && tableDef.GetColumnDefOrNull_CI( "SynkGodkendtRegel" ) != null && tableDef.GetColumnDefOrNull_CI( "SynkGodkendtTidspunkt" ) != null );
        }

        private bool PatientRelatedSynkGodkendelseNeeded( TableDefinition tableDef )
        {
            return SynkGodkendelseNeeded( tableDef ) && tableDef.GetColumnDefOrNull_CI( "Cpr" ) != null;
        }

        /// <summary>
        /// Tables without approval columns are skipped and count as success.
        /// </summary>
        private bool SynkGodkendTableAccordingToRule( TableDefinition tableDef, SynkRegel regel, List<SynkFilter> filtre, DateTime from, DateTime to, string ydernummer )
        {
            bool allOk = true;
            if( SynkGodkendelseNeeded( tableDef ) )
            {
                // With a patient filter, two passes run. The first pass approves records of any
                // age for patients who were added to SynkPatient after 'from'. The second pass
                // approves new records in the window for any listed patient. Both results feed
                // allOk.
                if( HasPatientFilter( regel ) )
                {
                    allOk &= SynkGodkendRecordsForNewPatientsAccordingToRule( tableDef, regel, filtre, from, to, ydernummer );
                    allOk &= SynkGodkendNewRecordsAccordingToRule( tableDef, regel, filtre, from, to, ydernummer );
                }
                else
                {
                    allOk &= SynkGodkendAllRecordsAccordingToRule( tableDef, regel, filtre, from, to, ydernummer );
                }
            }

            return allOk;
        }

        /// <summary>
        /// Placeholders are replaced as plain text in a fixed order. A null alias gives bracketed
        /// references, e.g. table Lab with column Ydernr gives YDERNUMMERREF [Lab].[Ydernr]. An
        /// empty alias gives ".[col]", which is why the callers passing "" use templates without
        /// reference placeholders. Only the practice number has its quotes doubled. A null practice
        /// number removes the {YDERNUMMER} text altogether.
        /// </summary>
        private string FormatSynkFilter( string filterformat, string tablename, string tablealias, int regelid, DateTime from, DateTime to, string ydernrcolumnname, string ydernummer = "" )
        {
            return filterformat
                .Replace( "{TABLENAME}", tablename )
                .Replace( "{TABLEREF}", ( tablealias ?? "[" + tablename + "]" ) )
                .Replace( "{REGELID}", regelid.ToString() )
                .Replace( "{YDERNUMMERREF}", ( tablealias ?? "[" + tablename + "]" ) + ".[" + ydernrcolumnname + "]" )
                .Replace( "{CPRREF}", ( tablealias ?? "[" + tablename + "]" ) + ".cpr" )
                .Replace( "{OPDATERETREF}", ( tablealias ?? "[" + tablename + "]" ) + ".opdateret" )
                .Replace( "{FROM}", from.DateTimeToSqlDB() )
                .Replace( "{TO}", to.DateTimeToSqlDB() )
                .Replace( "{YDERNUMMER}", ydernummer?.Replace( "'", "''" ) );
        }

        /// <summary>
        /// A deleted filter or an empty TabelFilter never selects a table.
        /// </summary>
        private bool UseFilterForTable( SynkFilter filter, string tablename, bool isprojekt, bool ispatientrel, bool isyderrel )
        {
            if( filter.Slettet ?? false )
                return false;
            var tabelfilter = filter.TabelFilter;
            if( string.IsNullOrEmpty( tabelfilter ) )
                return false;

            // Markers are matched as substrings without regard to case; PATIENTTABELLER is not
            // counted inside FASTEPATIENTTABELLER, which leaves project tables out. A table name
            // is matched when it appears anywhere in the text.
            if( tabelfilter.IndexOf( "ALLETABELLER", StringComparison.InvariantCultureIgnoreCase ) >= 0 )
                return true;
            if( isprojekt && tabelfilter.IndexOf( "PROJEKTTABELLER", StringComparison.InvariantCultureIgnoreCase ) >= 0 )
                return true;
            if( ispatientrel && !isprojekt && tabelfilter.IndexOf( "FASTEPATIENTTABELLER", StringComparison.InvariantCultureIgnoreCase ) >= 0 )
                return true;
            if( ispatientrel && System.Text.RegularExpressions.Regex.IsMatch( tabelfilter, "(?<!FASTE)PATIENTTABELLER", System.Text.RegularExpressions.RegexOptions.IgnoreCase ) )
                return true;
            // YDERTABELLER only selects tables that have a practice column but are not
            // patient-related.
            if( isyderrel && !ispatientrel && tabelfilter.IndexOf( "YDERTABELLER", StringComparison.InvariantCultureIgnoreCase ) >= 0 )
                return true;
            // The table name matches as a substring, so a table Lab is selected by TabelFilter
            // text containing LabSvar.
            if( tabelfilter.IndexOf( tablename, StringComparison.InvariantCultureIgnoreCase ) >= 0 )
                return true;
            return false;
        }

        /// <summary>
        /// Returns the SQL fragments for one table, or null when none of the rule's filters applies
        /// to it, in which case the table is left untouched. A filter that applies but has a blank
        /// RecordFilter still counts, so the table is stamped using only the base conditions.
        /// </summary>
        private List<string> GetRelevantFilters( TableDefinition tableDef, SynkRegel regel, List<SynkFilter> filtre, DateTime from, DateTime to, bool checking_newpatients, string ydernummer )
        {
            var isPatientRelated = PatientRelatedSynkGodkendelseNeeded( tableDef );
            var hasPatientFilter = HasPatientFilter( regel );
            var isProjectTable = IsProjectTable( tableDef.TableName );

            var ydercol = GetYdernummerColumn( tableDef );
            var relevantFilters = new List<string>();

            if( ydernummer != null && ydercol != null )
                relevantFilters.Add( SynkFilter_YderNummer );
            // Tables without a practice column get no enrolment limit and no practice-number
            // filter. In that case FormatSynkFilter receives an empty column name.
            if( ydercol != null )
                relevantFilters.Add( SynkFilter_YderTilmeldtRegel );

            // The already-approved check is always included, so a row is never stamped twice.
            relevantFilters.Add( SynkFilter_RecordIkkeAlleredeGodkendt );

            // MinValue and MaxValue mean no bound, so the time clauses are left out.
            if( from != DateTime.MinValue )
                relevantFilters.Add( SynkFilter_RecordNyereEnd );
            if( to != DateTime.MaxValue )
                relevantFilters.Add( SynkFilter_RecordAeldreEnd );

            // Patient conditions apply only when the rule has a patient filter and the table has a
            // Cpr column as well as the approval columns.
            if( hasPatientFilter && isPatientRelated )
            {
                if( checking_newpatients )
                {
                    relevantFilters.Add( SynkFilter_PatientTilmeldtRegelEfter );
                }
                else
                {
                    relevantFilters.Add( SynkFilter_PatientTilmeldtRegel );
                }
            }
            bool atLeastOneFilterUsed = false;
            foreach( var filter in filtre )
            {
                if( UseFilterForTable( filter, tableDef.TableName, isProjectTable, isPatientRelated, ydercol != null ) )
                {
                    if( !filter.RecordFilter.IsNullOrWhitespace() )
                        relevantFilters.Add( filter.RecordFilter );
                    atLeastOneFilterUsed = true;
                }
            }
            return atLeastOneFilterUsed ? relevantFilters : null;
        }

        private string MakeFilterFormatForRelevantFilters( TableDefinition tableDef, SynkRegel regel, List<SynkFilter> filtre, DateTime from, DateTime to, bool checking_newpatients, string ydernummer )
        {
            var relevantFilters = GetRelevantFilters( tableDef, regel, filtre, from, to, checking_newpatients, ydernummer );
            if( relevantFilters == null )
                return null;
            // Each fragment is wrapped in parentheses before joining, so OR inside a user
            // RecordFilter cannot escape, e.g. "(a) and (b or c)".
            return string.Join( " and ", relevantFilters.Where( s => !s.IsNullOrWhitespace() ).Select( s => "(" + s + ")" ).ToArray() );
        }

        private bool SynkGodkendAllRecordsAccordingToRule( TableDefinition tableDef, SynkRegel regel, List<SynkFilter> filtre, DateTime from, DateTime to, string ydernummer )
        {
            var ydercol = GetYdernummerColumn( tableDef );

            var ydernummerrefcol = ydercol != null ? ydercol.FieldName : "";
            // MinValue and MaxValue are passed to the filter builder, so no time bounds are added,
            // and every matching unstamped row is stamped whatever its opdateret or the window
            // passed in.
            var filterFormat = MakeFilterFormatForRelevantFilters( tableDef, regel, filtre, DateTime.MinValue, DateTime.MaxValue, false, ydernummer );
            if( filterFormat == null )
                return true;
            // The filter is appended straight after the "where " that ends SynkGodkendTabelFormat.
            var stmtformat = SynkGodkendTabelFormat + filterFormat;
            
            var sqlfilter = FormatSynkFilter( stmtformat, tableDef.TableName, null, regel.S_Id, from, to, ydernummerrefcol, ydernummer );
            using( var dbLokal = GetLokalTabellerContext() )
            {
                try
                {
                    dbLokal.CommandTimeout = 86400;
                    return dbLokal.ExecuteCommand( sqlfilter ) >= 0;
                }
                catch( Exception ex )
                {
                    Logs.doLog( "Kunne ikke opdatere SynkGodkendelse " + ex.Message, LogSeverity.Error );
                    Logs.doLog( sqlfilter, LogSeverity.Error );
                }
            }
            return false;
        }

        private bool SynkGodkendNewRecordsAccordingToRule( TableDefinition tableDef, SynkRegel regel, List<SynkFilter> filtre, DateTime from, DateTime to, string ydernummer )
        {
            var ydercol = GetYdernummerColumn( tableDef );

            var ydernummerrefcol = ydercol != null ? ydercol.FieldName : "";
            // The record-time bounds come from the window, and the patient condition uses
            // SynkFilter_PatientTilmeldtRegel when the rule has a patient filter.
            var filterFormat = MakeFilterFormatForRelevantFilters( tableDef, regel, filtre, from, to, false, ydernummer );
            if( filterFormat == null )
                return true;
            var stmtformat = SynkGodkendTabelFormat + filterFormat;
            var sqlfilter = FormatSynkFilter( stmtformat, tableDef.TableName, null, regel.S_Id, from, to, ydernummerrefcol, ydernummer );
            using( var dbLokal = GetLokalTabellerContext() )
            {
                try
                {
                    dbLokal.CommandTimeout = 86400;
                    return dbLokal.ExecuteCommand( sqlfilter ) >= 0;
                }
                catch( Exception ex )
                {
                    Logs.doLog( "Kunne ikke opdatere SynkGodkendelse " + ex.Message, LogSeverity.Error );
                    Logs.doLog( sqlfilter, LogSeverity.Error );
                }
            }
            return false;
        }

        private bool SynkGodkendRecordsForNewPatientsAccordingToRule( TableDefinition tableDef, SynkRegel regel, List<SynkFilter> filtre, DateTime from, DateTime to, string ydernummer )
        {
            var ydercol = GetYdernummerColumn( tableDef );

            var ydernummerrefcol = ( ydercol != null ) ? ydercol.FieldName : "";
            // Passing true selects SynkFilter_PatientTilmeldtRegelEfter (SynkPatient.opdateret
            // after from). The window bounds are passed just as in the new-records pass and are
            // added unless they are MinValue or MaxValue.
            var filterFormat = MakeFilterFormatForRelevantFilters( tableDef, regel, filtre, from, to, true, ydernummer );
            if( filterFormat == null )
                return true;
            var stmtformat = SynkGodkendTabelFormat + filterFormat;
            
            var sqlfilter = FormatSynkFilter( stmtformat, tableDef.TableName, null, regel.S_Id, from, to, ydernummerrefcol, ydernummer );
            using( var dbLokal = GetLokalTabellerContext() )
            {
                try
                {
                    dbLokal.CommandTimeout = 86400;
                    return dbLokal.ExecuteCommand( sqlfilter ) >= 0;
                }
                catch( Exception ex )
                {
                    Logs.doLog( "Kunne ikke opdatere SynkGodkendelse " + ex.Message, LogSeverity.Error );
                    Logs.doLog( sqlfilter, LogSeverity.Error );
                }
            }
            return false;
        }

        /// <summary>
        /// The template ends with "where ", so a condition must always be appended before it is
        /// executed.
        /// </summary>
        private string SynkGodkendTabelFormat =
            "update [{TABLENAME}] set synkGodkendtRegel={REGELID},SynkGodkendtTidspunkt=GetDate() where ";

        #endregion

        /// <summary>
        /// The sequence is lazy and yields only tables that have both a practice column and an
        /// Opdateret column.
        /// </summary>
        public IEnumerable<TableDefinition> GetYdernummerRelatedTableDefs()
        {
            var tabledefs = sentinelTable().GetTableDefinitions();
            foreach (var td in tabledefs)
            {
                if (GetYdernummerColumn(td) != null && GetOpdateretColumn(td) != null)
                    yield return td;
            }
        }

        static private ColumnDefinition GetOpdateretColumn(TableDefinition td)
        {
            return td.GetColumnDefOrNull_CI("Opdateret");
        }

        /// <summary>
        /// The format arguments are {0} table, {1} practice column, {2} practice number, {3}
        /// Opdateret column, {4} from and {5} to. The window excludes its start and includes its
        /// end, so back-to-back windows do not overlap.
        /// </summary>
        private string deleteTableYdernrIntervalFormat = " delete from [{0}] where [{1}]='{2}' and '{4}'<[{3}] and [{3}]<='{5}' ";

        /// <summary>
        /// Returns false without deleting when either column is missing. The practice number has
        /// its quotes doubled.
        /// </summary>
        public bool DeleteTableForYdernrAndInterval(string ydernr,TableDefinition td, DateTime from, DateTime to)
        {
            bool result;
            var ydercol = GetYdernummerColumn(td);
            var oprettetcol = GetOpdateretColumn(td);
            if (ydercol != null && oprettetcol != null)
            {
                using (var dbLokal = GetLokalTabellerContext())
                {
                    var stmt = string.Format(deleteTableYdernrIntervalFormat, td.TableName, ydercol.FieldName, ydernr?.Replace("'", "''"), oprettetcol.FieldName, from.DateTimeToSqlDB(), to.DateTimeToSqlDB());
                    result = dbLokal.ExecuteCommand(stmt) >= 0;
                }
            }
            else
                return false;
            return result;
        }

        /// <summary>
        /// A full local database allows every save. A reduced one allows a save only when some
        /// project has this practice assigned, someone at the practice holds permission, the
        /// definition is active and its DependsOn evaluates true against serverContext, with false
        /// as the default. With no projects the result is false.
        /// </summary>
        public bool IsAllowedToSaveRecordLocal(bool ReduceretLokalDatabase,string ydernr, IDictionary serverContext)
        {
            if (!ReduceretLokalDatabase)
                return true;
            var projdef = projectDefinitions();
            var projusers = projectUsers();
            var projpermissions = projectPermissions();

            foreach (var projectTabel in projdef.Keys)
            {
                if (projusers.YdernrAssignedForProject(ydernr, projectTabel) && projpermissions.SomeoneAtYderHasPermission(projectTabel, ydernr ))
                {
                    var def = projdef.GetSentinelProject(projectTabel);
                    if (def != null && def.IsActive )
                    {
                        if (def != null &&  def.DependsOn.Get().ValueOrDef(false, new SubContext(new string[0], serverContext, true)))
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This goes through the overridden ExecuteCommand, so the statement gets the 24-hour
        /// timeout.
        /// </summary>
        protected bool UpdateSynkYdernrTilmeldt()
        {
            return ExecuteCommand( UpdateSynkYdernrTilmeldtStmt, null ) >= 0;
        }
    }
}
