using System;
using System.Xml;
using System.Data;
using System.Collections.Generic; 
using dk.dalvilix.Sentinel.Info;
using Sentinel.Database.SentinelCentral;
using Sentinel.Database.SentinelLokal; 


namespace Sentinel.Database
{
	/// <summary>
	/// Database operations with Sentinel	
	/// </summary>
	public interface ISentinelDatabase : IDataRecordOperations, IProjectOperations, IPropertyOperations,
		IStatusOperations, IGroupOperations, IStamdataOperations, ICryptDataOperations, IProjectUserPrivelegeOperations, IVersionUserPrivilegeOperations, ITransferModeOperations, 
		ISyncOperations, IRestoreOperations
	{ 
 
		/// <summary>
		/// Gets the feedback messages recorded for a version.
		/// </summary>
		XmlNode GetVersionTilbagemeldinger(String version);
		bool AddVersionTilbagemeldinger(String version, String yderNrList, DateTime opdateret, String evnt, String message);


		/// <summary>
		/// These two give access to the central or the local database implementation.
		/// </summary>
		SentinelCentralDatabase AsSentinelCentralDB();

		SentinelLokalDatabase  AsSentinelLocalDB();

		/// <summary>
		/// Checks if a user is registered with admin-privilges centrally suited for S_Regions=2(=startSyncP). 
		/// </summary>
		/// <returns>1 if so. 0 if the connection is ok but the user is not admin, -1 if not ok</returns>
		int CheckCentralServerAdminLogin();

		/// <summary>
		/// Check Sentinel tables on database
		/// </summary>
		/// <param name="tabledefinitions">XmlNode with table definitions</param>
		/// <returns>true if tables actually were created</returns>
		bool CheckOrCreateTables(XmlElement tabledefinitions, bool updateExistingColumns);


		/// <summary>
		/// Check Sentinel database and initialize if needed
		/// </summary>
		bool CheckSentinelDatabase(String orgUserName, String orgPassword, bool updateExistingColumns);


		/// <summary>
		/// Retrieves the unique Sentinel DB_Id
		/// </summary>
		/// <returns>Unique database id for any Sentinel-databases(static on instance level) on DB field</returns>
		String GetDB_Id();


		/// <summary>
		/// RReadsVERSION from database
		/// </summary>
		/// <returns></returns>
		Version GetDB_Version();


		/// <summary>
		/// Writes to VERSION in static database
		/// </summary>
		/// <returns></returns>
		bool SetDB_Version(Version version);


		/// <summary>
		/// Compares the Sentinel Source version with the DB_VERSION
		/// </summary>
		/// <param name="version">Sentinel Source version</param>
		void UpdateSentinelVersion(String version);


		/// <summary>
		/// Reborns the current instance of the Database by re-open it (used by service to cope with changes in org dbase)
		/// </summary>
		void RefreshSentinelDatabase();

		/// <summary>
		/// useprojectUser chooses whether the reopened connection uses the project user.
		/// </summary>
		void RefreshSentinelDatabase(bool useprojectUser);

		/// <summary>
		/// Used by FileSync 
		/// Retrieves the table column definition for a tabel
		/// </summary>
		/// <param name="tableName">Name of the table</param>
		/// <returns>Xml of the column definition</returns>
		XmlElement GetTableDefinition(String tableName);

		/// <summary>
		/// Used by FileSync and SentinelCentralDatabase
		/// </summary>
		/// <param name="tabelnavn">tabellens navn</param>
		/// <returns>List<string> med kolonnenavnene for primary key</returns>
		List<string> GetPrimaryKeyColumnNames(string tabelnavn);

		/// <summary>
		/// Returns a dataset read from command on database
		/// </summary>
		/// <param name="command">Command text</param>
		/// <param name="commandName">Name of the returned table</param>
		/// <returns></returns>
		DataSet ReadDataSet(String command, String commandName);

		/// <summary>
		/// Performs backup of lokalt delvist redundant database.
		/// Into eksport dir under datadir.
		/// </summary>
		/// <param name="BackupFilenamePattern">Naming of backup files, when specified full path the extern path setting in ws.defs.xml is completely overloaded. null: default name, eg. to root of port</param>
		/// <param name="AllowBackupOnNetwork">If set extern path setting in ws.defs.xml is used</param> 
		/// <param name="maxHistory">Maximum number of backups to retain</param>
		/// <param name="timeout"></param>
		/// <param name="destfilename">ref parameter with name of stored backup file</param> 
		bool doBackup(String BackupFilenamePattern, bool AllowBackupOnNetwork, int maxHistory, int timeout, ref String destfilename, ref String errormessage);
		
		/// <summary>
		/// Updates the database specified in the current context
		/// </summary>
		/// <param name="statement">SQL statement to execute</param>
		/// <param name="timeout">Command timeout</param>
		/// <returns>Number of affected rows</returns>
		int DoExecuteNonQuery(String statement, int timeout);



		/// <summary>
		/// Init table ForloebsKriterie with dummy range 0
		/// </summary>
		bool InitForloebsKriterie();


		/// <summary>
		/// Init hist tablets, may update if existing columns (useful after updated version is intalled)
		/// </summary>
		bool InitializeHistTables(bool updateExistingColumns);


		/// <summary>
		/// Update table Speciale from file
		/// </summary>
		bool InitSpeciale();


		/// <summary>
		/// Each of these Update methods returns true on success.
		/// </summary>
		bool UpdateAbonnementChanges();


		bool UpdateColumnDB_Id();


		bool UpdateColumnModtaget();


		/// <summary>
		/// Creates or updates the indexes given in the table definitions.
		/// </summary>
		bool UpdateIndexes(XmlElement tableDefinitions);


		/// <summary>
		/// Update private temporary field PatientSidstModtaget in table Patient which both csp and local server can do since the are internally and associated with the same client id.
		/// </summary>
		bool UpdatePatientSidstModtaget();


		/// <summary>
		/// Update private temporary field PatientSidstOpdateret in table Patient which both csp and local server can do since the are internally and associated with the same client id.
		/// </summary>
		bool UpdatePatientSidstOpdateret();


		/// <summary>
		/// Update private temporary field PJournalSidstModtaget in table Patient which both csp and local server can do since the are internally and associated with the same client id.
		/// </summary>
		bool UpdatePJournalSidstModtaget(bool IsTest);
		


		/// <summary>
		/// Update table ProjektBrugerTilmeldt
		/// </summary>
		bool UpdateTableProjektBrugerTilmeldt();
	}
}
