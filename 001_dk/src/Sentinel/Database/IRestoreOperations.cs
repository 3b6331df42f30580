using System;
using System.Xml;
using System.Collections.Generic;

namespace Sentinel.Database
{
	/// <summary>
	/// Operations on restore's
	/// </summary>
	public interface IRestoreOperations
	{

		// Gets the status for a ydernr
		int GetStatusOfRestoreDataToSendFromCentralServer(String ydernr);



		#region restore table


		/// <summary>
		/// Lists every restore entry.
		/// </summary>
		XmlNode GetAllRestores();

		bool ExistRestore(String ydernr, String kode);

		bool AddRestore(String ydernr);

		bool DeleteRestore(String ydernr);

		bool UpdateRestore(String ydernr, int status, String statusText);

		/// <summary>
		/// maxData limits how much data is built in one call.
		/// </summary>
		bool BuildRestoreDataFromCentralServer(String ydernr, String restoreDataId, int maxData);

		/// <summary>
		/// Returns an int status code for the installed data.
		/// </summary>
		int InstallReceivedData(String ydernr, String restoreDataFolderName);

		/// <summary>
		/// Returns a document describing how the build started.
		/// </summary>
		XmlDocument StartBuildRestoreDataFromCentralServer(String ydernr);

		#endregion


		/// <summary>
		/// Datos are stored on client, contains the datos values needed as where params
		/// </summary>
		/// <param name="dataRecords"></param>
		/// <returns>for post validation errors, they are logged in proc script. For insert e false is returned</returns>
		bool ImportDataToLocalServer(XmlDocument dataRecords);
		
		/// <summary>
		/// Used by Sentinel syncStarti3 to syncronize the data in the list. 
		/// </summary>
		/// <param name="dataRecordsList"> list with postnr error records sendt from central server to specific client</param>
		/// <returns>returns true</returns>
		bool ImportDataToLocalServer(List<XmlElement> dataRecordsList);


	}
}
