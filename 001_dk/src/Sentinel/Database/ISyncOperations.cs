using System;
using System.Xml;


namespace Sentinel.Database
{
	/// <summary>
	/// Database operations used for synchronizing values between server process and central server
	/// </summary>
	public interface ISyncOperations
	{

		/// <summary>
		/// Send data to central to all subscribers and their projects
		/// </summary>
		/// <returns>indicating errors or not</returns>
		bool ExportData(RecordsToSendDelegate recordToSend, DateTime fromDateTime, DateTime toDateTime, Func<bool> doTerminate);



		/// <summary>
		/// Send data to Sentinel Central Server
		/// </summary>
		/// <param name="xmlProjectRequest">Xml (XmlDocument) containing the version request</param>
		/// <returns>Xml (XmlDocument) containing the project data updated on sentinel Central</returns>
		XmlDocument GetProjectStatusFromCentralServer(XmlDocument xmlProjectRequest);


		/// <summary>
		/// Update data on local server from data on central server
		/// </summary>
		/// <param name="dataRecords">XmlNode (XmlNode) containing the data in the format used by DatatableToXml()</param>
		bool ImportDataToCentralServer(XmlNode dataRecords);


		/// <summary>
		/// Send data to Sentinel Central Server
		/// </summary>
		/// <param name="xmlDataBlock">Xml with records the format</param>
		/// <returns>Xml containing statusdata to send in the format</returns>
		XmlDocument SubmitDataToCentralServer(XmlDocument xmlDataBlock);


		/// <summary>
		/// Retrieves data from Sentinel Central Server
		/// </summary>
		/// <param name="xmlDataBlock">Xml (XmlDocument) containing the project request</param>
		/// <returns>Xml (XmlDocument) containing the project data for reply to the local server</returns>
		XmlDocument RetrieveDataFromCentralServer(XmlDocument xmlDataBlock);
	}
}
