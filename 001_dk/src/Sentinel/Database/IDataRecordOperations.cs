using System;
using System.Xml;
using System.Collections.Generic;


namespace Sentinel.Database
{
	/// <summary>
	/// Operations on generic data record's
	/// </summary>
	public interface IDataRecordOperations
	{

		/// <summary>
		/// Creates a new empty data record for the specified table
		/// </summary>
		/// <param name="tableName">Table name</param>
		/// <param name="setDefaultValues">Boolean indicating if default values should be set in the record</param>
		/// <returns>A generic data record</returns>
		XmlElement CreateDataRecord(string tableName, bool setDefaultValues);


		/// <summary>
		/// Creates a new empty data record for the specified table definition
		/// </summary>
		/// <param name="tableDefinition">Table definition</param>
		/// <param name="setDefaultValues">Boolean indicating if default values should be set in the record</param>
		/// <returns>A generic data record</returns>
		XmlElement CreateDataRecord(XmlElement tableDefinition, bool setDefaultValues);


		/// <summary>
		/// Fixes the case of the fieldnames in a data record
		/// </summary>
		/// <param name="record">Data record</param>
		void FixCaseOfFieldnames(XmlElement record);


		/// <summary>
		/// Retrieves one or more data records from the database
		/// </summary>
		/// <param name="tableName">Table name</param>
		/// <param name="maxCount">Maximum number of records to return. 0=no limit.</param>
		/// <param name="whereClause">Where clause could be "FirstName='John' and LastName like '%John%'"</param>
		/// <param name="orderbyClause">Where clause could be "Lastname asc"</param>
		/// <returns>Xml for all the records that matched the query</returns>
		XmlElement ReadDataRecords(string tableName, int maxCount, string whereClause, string orderbyClause);


		/// <summary>
		/// Retrieves one or more data records from the database
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="alias"></param>
		/// <param name="maxCount">Maximum number of records to return. 0=no limit.</param>
		/// <param name="whereClause">Where clause could be "FirstName='John' and LastName like '%John%'"</param>
		/// <param name="orderbyClause">Where clause could be "Lastname asc"</param>
		/// <returns></returns>
		XmlElement ReadDataRecords(string tableName, string alias, int maxCount, string whereClause, string orderbyClause);


		/// <summary>
		/// Retrieves one or more records from the database
		/// </summary>
		/// <param name="tableName">Table name</param>
		/// <param name="query">
		/// SQL style query, for example:
		/// <para>"&lt;field name="FirstName" relation="=" type="string" value="John" /&gt;"</para>
		/// <para>"&lt;field name="Firstname" relation="like" type="string" value="John" /&gt;"</para>
		/// <para>"&lt;field name="Firstname" relation="not like" type="string" value="John" /&gt;"</para>
		/// <para>"&lt;field name="Firstname" relation="in" type="string" value="John,Johan,Jonathan" /&gt;"</para>
		/// <para>"&lt;field name="Firstname" relation="not in" type="string" value="John,Johan" /&gt;"</para>
		/// <para>"&lt;field name="Firstname" relation="=" type="string" value="John" /&gt;&lt;field name="Lastname" relation="like" type="string" value="Doe" /&gt;"</para>
		/// <para>"&lt;field name="Firstname" relation="=" type="string" value="John" orClause="true" /&gt;&lt;field name="Firstname" relation="=" type="string" value="Jesper" orClause="false" /&gt;"</para>
		/// <para>"&lt;field name="Firstname" relation="=" type="string" value="John" orClause="true" /&gt;&lt;field name="Firstname" relation="=" type="string" value="Jesper" orClause="true" /&gt;&lt;field name="Lastname" relation="=" type="string" value="Doe" orClause="false"/&gt;"</para>
		/// <para>"&lt;field name="Postnr" relation="ge" type="int" value="2300" /&gt;&lt;field name="Postnr" relation="le" type="int" value="2399" /&gt;"</para>
		/// <para>"&lt;field name="Value" relation="=" type="double" value="2.5" /&gt;"</para>
		/// <para>"&lt;field name="Foedselsdag" relation=">=" type="datetime" value="1950-01-13" /&gt;"</para>
		/// </param>
		/// <returns></returns>

		XmlElement ReadDataRecords(string tableName, string query);


		/// <summary>
		/// Retrieves one or more data records batch style as used in Sentinel Center and Server. Contains maxcount (optional) and where clause.
		/// </summary>
		/// <param name="dataRecordWithWhere">
		/// The encode format for building the where clause looks like this:
		/// 
		///  &lt;datarecord maxcount="50" concatWhere="and | or" orderby="lastname asc"&gt;
		///     &lt;where tablename="katalog"&gt;
		///        &lt;field name="firstname" type="string" relation="like" value="j%" /&gt;
		///        &lt;field name="lastname" type="string" relation="like" value="%doe%" /&gt;
		///     &lt;/where&gt;
		///  &lt;/datarecord&gt;
		/// 
		/// tablename: katalog
		/// maxcount: 50
		/// concatWhere: or
		/// orderby: Lastname asc
		/// where clause: firstname like "j%" or lastname like "%doe%"
		/// </param>
		/// <returns>Xml datarecord</returns>
		XmlElement ReadDataRecords(XmlElement dataRecordWithWhere);


		/// <summary>
		/// Retrieves one or more records from the database
		/// </summary>
		/// <param name="tableDefinition">Table definition like this &lt;table name="localalias"&gt; &lt;field name="S_Id" /&gt;&lt;/table&gt;</param>
		/// <param name="query">SQL style where clause query, for example "FirstName='John' and Lastname like '%John%'"</param>
		/// <returns></returns>
		XmlElement ReadDataRecords(XmlElement tableDefinition, string query);


		/// <summary>
		/// Turns the result of a read into a list with one node per data record.
		/// </summary>
		List<XmlNode> readData2DataRecordList(XmlNode readData);


		/// <summary>
		/// Inserts a data record in the database
		/// </summary>
		/// <param name="dataRecord">Xml (XmlElement) containing the data in the format used by DatatableToXml()</param>
		/// <returns>0 if executed with no errors. -1 or exception if there are errors.</returns>
		int InsertDataRecord(XmlElement dataRecord);


		/// <summary>
		/// Updates a data record i the database
		/// </summary>
		/// <param name="dataRecord">Xml (XmlElement) containing the data and the where clause in the format used by DatatableToXml() and ...
		/// </param>
		/// <returns>0 if executed with no errors. -1 or exception if there are errors.</returns>
		int UpdateDataRecord(XmlElement dataRecord);


		/// <summary>
		/// Updates a data record i the database
		/// </summary>
		/// <param name="dataRecord">Xml (XmlElement) containing the where clause in the format used by DatatableToXml() and ...
		/// </param>
		/// <param name="containsWhere">Bool indicating if dataRecord should contain a where clause or it should be build automaticly</param>
		/// <returns>0 if executed with no errors. -1 or exception if there are errors.</returns>
		int UpdateDataRecord(XmlElement dataRecord, bool containsWhere);


		/// <summary>
		/// Inserts or updates a data record i the database
		/// </summary>
		/// <param name="dataRecordWithoutWhere">Xml (XmlElement) containing the data in the format used by DatatableToXml() and ...</param>
		/// <returns>0 if executed with no errors. -1 or exception if there are errors.</returns>
		int TryInsertOrUpdateDataRecord(XmlElement dataRecordWithoutWhere);


		/// <summary>
		/// Changes importstatus on data records on database
		/// </summary>
		/// <param name="dataRecordWithWhere">Xml (XmlElement) containing the where clause in the format (only soft deleted are affected - hard deleted cannot be undeleted) </param>
		/// <param name="delete">Indicates if the records should be soft deleted of undeleted</param>
		/// <returns>0 if executed with no errors. -1 or exception if there are errors.</returns>
		int ChangeSoftDeleteOnDataRecords(XmlElement dataRecordWithWhere, bool delete);


		/// <summary>
		/// Delete one or more data records from the database
		/// </summary>
		/// <param name="dataRecordWithWhere">Xml (XmlElement) containing the where clause in the format</param>
		/// <returns>0 if executed with no errors. -1 or exception if there are errors.</returns>
		int DeleteDataRecords(XmlElement dataRecordWithWhere);

		/// <summary>
		/// Read datarecords from request where conditions are encoded for all tables with a non-null
		/// values in corresponding fieldname_Min and/or fieldname_Max field pairs
		/// </summary>
		/// <param name="request">XmlElement built with CreateDataRecord on a ws table definition with all required additional fields</param>
		/// <returns>An XmlElement with the requested data records</returns>
		XmlElement ReadDataRecordsFromRequest(XmlElement request);
	}

}
