using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Xml;
using System.Linq;
using dk.dalvilix.Util;

namespace Sentinel
{
	/// <summary>
	/// XmlDocument specifics for SentinelCommands
	/// </summary>
	public partial class ComUtil
	{
		/// <summary>
		/// Set de.FieldName and de.typed_value according to type of value
		/// </summary>
		/// <param name="de"></param>
		/// <param name="value"></param>
		public static void setDataElementValue(XmlNode de, object value)
		{
			// A null value, or a type not listed below (long, decimal, DBNull and so on), writes
			// no typed value element at all, so the DataElement carries only its FieldName.
			if (value != null)
			{
				if (value is string)
				{
					XmlUtil.SetValue(de, "StringValue", value);
				}
				else if (value is int)
				{
					XmlUtil.SetValue(de, "IntValue", value);
				}
				else if (value is float)
				{
					XmlUtil.SetValue(de, "FloatValue", value);
				}
				else if (value is double)
				{
					// A double is narrowed to float and written as FloatValue, so precision beyond
					// float range is lost, e.g. 0.1d is stored as the float nearest 0.1.
					float f = Convert.ToSingle((double)value);
					XmlUtil.SetValue(de, "FloatValue", f);
				}
				else if (value is DateTime)
				{
					XmlUtil.SetValue(de, "DateTimeValue", value);
				} 
				else if (value is bool)
				{
					XmlUtil.SetValue(de, "BooleanValue", value);
				}
			}
		}
		/// <summary>
		/// Set value of DataElement
		/// </summary>
		/// <param name="de"></param>
		/// <param name="fieldname"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static XmlNode setDataElement(XmlNode de, string fieldname, object value)
		{
			XmlUtil.SetValue(de, "FieldName", fieldname);
			setDataElementValue(de, value);
			return de;
		}
		/// <summary>
		/// Add Dataelement with fieldname = value
		/// </summary>
		/// <param name="des"></param>
		/// <param name="fieldname"></param>
		/// <param name="value"></param>
		/// <param name="removenull"></param>
		/// <returns></returns>
		public static XmlNode addDataElement(XmlNode des, string fieldname, object value, bool removenull)
		{
			XmlDocument doc = des.OwnerDocument;

			XmlNode de = null;
			// With removenull false a DataElement is always added, even for null, and then holds a
			// FieldName with no value element. With removenull true a null value adds nothing and
			// null is returned.
			if (!removenull || value != null)
			{
				de = doc.CreateElement("DataElement");
				des.AppendChild(de);
				setDataElement(de, fieldname, value);
			}
			return de;
		}
		/// <summary>
		/// Add Dataelement with fieldname = value
		/// </summary>
		/// <param name="des"></param>
		/// <param name="fieldnames"></param>
		/// <param name="values"></param>
		/// <param name="removenull"></param>
		/// <returns></returns>
		public static XmlNode addToDataElements(XmlNode des, string[] fieldnames, object[] values, bool removenull)
		{
			if (fieldnames != null)
				for (int i = 0; i < fieldnames.Length; i++)
				{
					// values must be at least as long as fieldnames or this throws. Extra values
					// are ignored, and a null fieldnames array adds nothing.
					addDataElement(des, fieldnames[i], values[i], removenull);
				}
			return des;
		}
		/// <summary>
		/// Add Dataelements with fieldname[i] = value[i]
		/// </summary>
		/// <param name="dr"></param>
		/// <param name="fieldnames"></param>
		/// <param name="values"></param>
		/// <param name="removenull"></param>
		/// <returns></returns>
		public static XmlNode addDataElements(XmlNode dr, string[] fieldnames, object[] values, bool removenull)
		{
			XmlNode des = dr.OwnerDocument.CreateElement("DataElements");
			dr.AppendChild(des);
			addToDataElements(des, fieldnames, values, removenull);
			return des;
		}
		/// <summary>
		/// Add datarecord (fieldnames and values) to mother/doc
		/// If value==null the DataElement is not set.
		/// </summary>
		/// <param name="mother"></param>
		/// <param name="tabelnavn"></param>
		/// <param name="fieldnames"></param>
		/// <param name="values"></param>
		/// <param name="removenull"></param> leaves out DataElements with null values.
		/// <returns></returns>
		public static XmlElement addRecord(XmlNode mother, string tabelnavn, string[] fieldnames, object[] values, bool removenull)
		{
			// With no mother, the record is built in a new detached document that is never
			// returned, so only the DataRecord result reaches the caller.
			if (mother == null)
				mother = new XmlDocument();
			// An XmlDocument has no OwnerDocument, so the document itself is used when it is the
			// mother.
			XmlDocument doc = mother.OwnerDocument;
			if (doc == null && mother is XmlDocument)
				doc = (XmlDocument)mother;
			XmlElement dr = doc.CreateElement("DataRecord");
			mother.AppendChild(dr);
			XmlUtil.SetValue(dr, "TableName", tabelnavn);
			addDataElements(dr, fieldnames, values, removenull);
			return dr;
		}

		/// <summary>
		/// Create insert-command
		/// </summary>
		/// <param name="tabelnavn"></param>
		/// <param name="fieldnames"></param>
		/// <param name="values"></param>
		/// <param name="removenull"></param> leaves out DataElements with null values.
		/// <returns></returns>
		public static XmlDocument makeinsert(string tabelnavn, string[] fieldnames, object[] values, bool removenull)
		{
			XmlDocument doc = new XmlDocument();
			XmlNode insert = doc.CreateElement("Insert");
			doc.AppendChild(insert);
			addRecord(insert, tabelnavn, fieldnames, values, removenull);

			return doc;
		}
		#region Delete

		/// <summary>
		/// Create an delete command for a specific table
		/// </summary>
		/// <param name="tabelnavn"></param>
		/// <param name="fieldname"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static XmlDocument makeSimpleDelete(string tabelnavn, string fieldname, string value)
		{
			XmlDocument doc = new XmlDocument();
			XmlNode delete = doc.CreateElement("Delete");
			doc.AppendChild(delete);

			XmlNode dr = doc.CreateElement("DataRecord");
			delete.AppendChild(dr);

			XmlUtil.SetValue(dr, "TableName", tabelnavn);

			XmlNode wes = doc.CreateElement("WhereElements");
			dr.AppendChild(wes);
			addDataElement(wes, fieldname, value, false);

			return doc;
		}
		/// <summary>
		/// Make simple delete
		/// </summary>
		/// <param name="dataRecord"></param> Should be a DataRecord-element with at least TableName and WhereElements
		/// <returns></returns>
		public static XmlDocument makeSimpleDelete(XmlNode dataRecord)
		{
			XmlDocument doc = new XmlDocument();
			XmlNode delete = doc.CreateElement("Delete");
			doc.AppendChild(delete);
			// AppendChildX is used rather than AppendChild, since dataRecord may belong to another
			// document.
			delete.AppendChildX(dataRecord);
			return doc;
		}
		/// <summary>
		/// Create simple undelete command for a dataRecord.
		/// </summary>
		/// <param name="dataRecord"></param>
		/// <returns></returns>
		public static XmlDocument makeSimpleUnDelete(XmlNode dataRecord)
		{
			XmlDocument doc = new XmlDocument();
			XmlNode undelete = doc.CreateElement("UnDelete");
			doc.AppendChild(undelete);
			undelete.AppendChildX(dataRecord);
			return doc;
		}
		#endregion

		#region Commands
		/// <summary>
		/// Create a command
		/// </summary>
		/// <param name="commandname"></param>
		/// <returns></returns>
		public static XmlDocument makeSimpleCommand(string commandname)
		{
			return makeSimpleCommand(commandname, null, null);
		}
		/// <summary>
		/// Create a command with parameters and values in the command-tag
		/// </summary>
		/// <param name="commandname"></param>
		/// <param name="paramnames"></param>
		/// <param name="values"></param>
		/// <returns></returns>
		public static XmlDocument makeSimpleCommand(string commandname, string[] paramnames, object[] values)
		{
			XmlDocument doc = new XmlDocument();
			// commandname becomes the root element name, so it must be a valid XML name or
			// CreateElement throws.
			XmlNode command = doc.CreateElement(commandname);
			doc.AppendChild(command);

			if (paramnames != null)
				for (int i = 0; i < paramnames.Length; i++)
				{
					// values must be at least as long as paramnames. Each parameter is set as a
					// child of the command element.
					XmlUtil.SetValue(command, paramnames[i], values[i]);
				}
			return doc;
		}
		/// <summary>
		/// Add parameter to command
		/// </summary>
		/// <param name="commandDoc"></param>
		/// <param name="paramname"></param>
		/// <param name="paramvalue"></param>
		public static void addParameter(XmlDocument commandDoc, string paramname, object paramvalue)
		{
			XmlUtil.SetValue(commandDoc.DocumentElement, paramname, paramvalue);
		}
		/// <summary>
		/// Get parameter from command
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="commandDoc"></param>
		/// <param name="parametername"></param>
		/// <param name="def"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static T getParameter<T>(XmlDocument commandDoc, string parametername, T def, IDictionary context)
		{
			// The cast throws if the stored value cannot be returned as T.
			return (T)XmlUtil.Value(commandDoc.DocumentElement, parametername, def, context);
		}
		#endregion
		#region DataRecords
		/// <summary>
		/// Make a Dummy record for table from a TableDefinition
		/// </summary>
		/// <param name="tabledefinition"></param>
		/// <returns></returns>
		public static XmlElement makeDummyRecord(XmlElement tabledefinition)
		{
			string tabelnavn = XmlUtil.Value(tabledefinition, "TableName", "");

			ArrayList fieldnamelist = new ArrayList();
			ArrayList valuelist = new ArrayList();
			foreach (XmlNode def in XmlUtil.Nodes(tabledefinition, "ColumnDefinitions/ColumnDefinition"))
			{
				string fieldname = XmlUtil.Value(def, "FieldName", "");
				string fieldtype = XmlUtil.Value(def, "FieldType", "");
				fieldnamelist.Add(fieldname);
				object value = null;
				// A FieldType not listed here leaves the value null. Since removenull is false
				// below, the field still gets an element with only its FieldName.
				switch (fieldtype)
				{
					case "char":
						value = "";
						break;
					case "int":
						value = 0;
						break;
					case "date":
						// Date fields get the current time as placeholder, so two dummy records
						// for the same table differ in these values.
						value = DateTime.Now;
						break;
					case "datetime":
						value = DateTime.Now;
						break;
					case "text":
						value = "";
						break;
					case "boolean":
						value = false;
						break;
					case "float":
						value = 0f;
						break;
				}
				valuelist.Add(value);
			}
			string[] fieldnames = (string[])fieldnamelist.ToArray(typeof(string));
			object[] values = valuelist.ToArray();
			// No mother document is kept, so the result is a DataRecord that is attached to a
			// fresh document.
			return (XmlElement)ComUtil.addRecord(new XmlDocument(), tabelnavn, fieldnames, values, false);
		}
		/// <summary>
		/// Make a DataRecord from a TableDefinition and a DataRecord from a typed dataset ID.
		/// </summary>
		/// <param name="tabledefinition"></param>
		/// <param name="r"></param>
		/// <returns></returns>
		public static XmlNode makeRecordFromDataRow(XmlNode tabledefinition, DataRow r)
		{

			string tabelnavn = XmlUtil.Value(tabledefinition, "TableName", "");

			ArrayList fieldnamelist = new ArrayList();
			ArrayList valuelist = new ArrayList();
			foreach (XmlNode def in tabledefinition.Nodes("ColumnDefinitions/ColumnDefinition"))
			{
				string fieldname = XmlUtil.Value(def, "FieldName", "");
				string fieldtype = XmlUtil.Value(def, "FieldType", "");
				fieldnamelist.Add(fieldname);
				object value = null;
				// These casts throw on DBNull or on a column of another CLR type. char and text
				// copy the raw cell object, so a DBNull there is written with no value element.
				switch (fieldtype)
				{
					case "char":
						value = r[fieldname];
						break;
					case "int":
						value = (int)r[fieldname];
						break;
					case "date":
						value = (DateTime)r[fieldname];
						break;
					case "datetime":
						value = (DateTime)r[fieldname];
						break;
					case "text":
						value = r[fieldname];
						break;
					case "boolean":
						value = (bool)r[fieldname];
						break;
					case "float":
						// float columns are read as double and later narrowed to float in
						// setDataElementValue.
						value = (double)r[fieldname];
						break;
				}
				valuelist.Add(value);
			}
			string[] fieldnames = (string[])fieldnamelist.ToArray(typeof(string));
			object[] values = valuelist.ToArray();
			return (XmlNode)ComUtil.addRecord(new XmlDocument(), tabelnavn, fieldnames, values, false);
		}
		/// <summary>
		/// Sets value of a DataElement in the DataRecord
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool setRecordValue(XmlNode record, string fieldname, object value)
		{
			// fieldname is spliced into the XPath unescaped, so a name containing a single quote
			// breaks the expression. Only the first matching DataElement is updated.
			XmlNode de = record.Node("DataElements/DataElement[FieldName='" + fieldname + "']");
			bool answer = de != null;
			if (de != null)
			{
				setDataElement(de, fieldname, value);
			}
			return answer;
		}
		/// <summary>
		/// Adds a DataElement to the record
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="value"></param>
		/// <param name="removenull"></param>
		public static void addRecordValue(XmlNode record, string fieldname, object value, bool removenull)
		{
			// Throws if the record has no DataElements child, because addDataElement reads its
			// OwnerDocument.
			addDataElement(record.Node("DataElements"), fieldname, value, removenull);
		}

		/// <summary>
		/// Sets value of a DataElement in the DataRecord. 
		/// Creates a new DataElement if the field was not found
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="value"></param>
		public static void setOrCreateRecordValue(XmlNode record, string fieldname, object value)
		{

			XmlNode de = record.Node("DataElements/DataElement[FieldName='" + fieldname + "']");
			if (de != null) //yes, just update value
			{
				setDataElement(de, fieldname, value);
			}
			else //no field set. Add new value
			{
				// removenull is true, so setting null on a missing field adds nothing.
				addRecordValue(record, fieldname, value, true);
			}
		}
		/// <summary>
		/// Read and fix FieldValue of a field named 'ydernr' on DataRecord
		/// </summary>
		/// <param name="record"></param> DataRecord
		/// <param name="fieldname"></param> Name of the field containing 'ydernr'
		/// <param name="def"></param> Default value to use if not found.
		/// <returns></returns>
		public static string ReadAndFixYdernrFieldValue(XmlNode record, string fieldname, string def)
		{
			XmlNode vn = ComUtil.FieldValueNode(record, fieldname, "StringValue");
			if (vn == null)
				return def;
			else
			{
				// def is passed where other callers pass a path, presumably reading the node's own
				// text with def as fallback. NormalizeYdernr throws if that result is null.
				string ydernr = NormalizeYdernr(XmlUtil.Value(vn, def, null));
				// The normalized value is written back into the record, so reading also changes
				// the document.
				XmlUtil.SetValue(vn, ydernr);
				return ydernr;
			}
		}
		public static string ReadAndFixTrimmedFieldValue(XmlNode record, string fieldname, string def)
		{
			XmlNode vn = ComUtil.FieldValueNode(record, fieldname, "StringValue");
			if (vn == null)
				return def;
			else
			{
				// Trim throws if the value read is null, which can happen when def is null and the
				// node is empty.
				string trimmed = XmlUtil.Value(vn, def, null).Trim();
				XmlUtil.SetValue(vn, trimmed);
				return trimmed;
			}
		}
		#endregion

		#region Others
		/// <summary>
		/// Set a clientidentifier on the document
		/// </summary>
		/// <param name="Command"></param>
		/// <param name="ClientIdentifier"></param>
		public static void setOnBehafeOf(XmlDocument Command, string ClientIdentifier)
		{
			// Sets an attribute in no namespace on the root element, replacing any earlier value.
			Command.DocumentElement.SetAttribute("onbehafeof", "", ClientIdentifier);
		}
		#endregion

		#region Element and value reading and writing (Get or Query methods)
		/// <summary>
		/// Remove a field element from record and return it.
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <returns></returns>
		public static XmlElement RemoveField(XmlElement record, string fieldname)
		{
			// The element is detached from its DataElements parent but still belongs to the same
			// document.
			XmlElement element = Field(record, fieldname);
			if (element != null)
				element.ParentNode.RemoveChild(element);
			return element;
		}

		public static XmlElement TableNameNode(XmlElement record)
		{
			string path = "TableName";
			return record.Element(path);
		}
		public static string TableName(XmlElement record)
		{
			return XmlUtil.Value(record, "TableName", "");
		}

		/// <summary>
		/// Get all DataElements
		/// </summary>
		/// <param name="record"></param>
		/// <returns></returns>
		public static List<XmlElement> DataElements(XmlElement record)
		{
			return XmlUtil.Elements(record, "DataElements/DataElement");
		}
		public static List<XmlElement> WhereElements(XmlElement record)
		{
			return XmlUtil.Elements(record, "WhereElements/DataElement");
		}

		public static string FieldName(XmlElement dataElement)
		{
			return XmlUtil.Value(dataElement, "FieldName", "");
		}

		/// <summary>
		/// Get field (dataelement), with a specific fieldname, from the DataRecord.
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <returns></returns>
		public static XmlElement Field(XmlElement record, string fieldname)
		{
			string path = "DataElements/DataElement[FieldName='" + fieldname + "']";
			return record.Element(path);
		}
		/// <summary>
		/// Gets the value node for the field value.
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="FieldType"></param> Name of value element: StringValue|IntValue|DateTimeValue|FloatValue
		/// <returns></returns>
		public static XmlNode FieldValueNode(XmlNode record, string fieldname, string FieldType)
		{

			// The predicate on the parent picks the value element of the DataElement whose
			// FieldName matches. A field stored under a different value type gives null and so the
			// caller's default.
			string path = "DataElements/DataElement/" + FieldType + "[../FieldName='" + fieldname + "']";
			return record.Node(path);
		}
		/// <summary>
		/// Get value of DataElement as int
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="def"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static int FieldValue(XmlNode record, string fieldname, int def, IDictionary context)
		{
			return XmlUtil.Value(ComUtil.FieldValueNode(record, fieldname, "IntValue"), def, context);
		}
		/// <summary>
		/// Get value of DataElement as float
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="def"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static float FieldValue(XmlNode record, string fieldname, float def, IDictionary context)
		{
			return XmlUtil.Value(FieldValueNode(record, fieldname, "FloatValue"), def, context);
		}
		/// <summary>
		/// Get value of DataElement as string
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="def"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static string FieldValue(XmlNode record, string fieldname, string def, IDictionary context)
		{
			return XmlUtil.Value(FieldValueNode(record, fieldname, "StringValue"), def, context);
		}
		/// <summary>
		/// Get value of DataElement as dateTime
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="def"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static DateTime FieldValue(XmlNode record, string fieldname, DateTime def, IDictionary context)
		{
			return XmlUtil.Value(FieldValueNode(record, fieldname, "DateTimeValue"), def, context);
		}

		/// <summary>
		/// gets the where-value-node for
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="FieldType"></param>
		/// <returns></returns>
		public static XmlNode WhereValueNode(XmlNode record, string fieldname, string FieldType)
		{

			string path = "WhereElements/DataElement/" + FieldType + "[../FieldName='" + fieldname + "']";
			return record.Node(path);
		}
		/// <summary>
		/// gets the where-value-node for
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="def"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static int WhereValue(XmlNode record, string fieldname, int def, IDictionary context)
		{
			return XmlUtil.Value(WhereValueNode(record, fieldname, "IntValue"), def, context);
		}
		/// <summary>
		/// gets the where-value-node for
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="def"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static float WhereValue(XmlNode record, string fieldname, float def, IDictionary context)
		{
			return XmlUtil.Value(WhereValueNode(record, fieldname, "FloatValue"), def, context);
		}
		/// <summary>
		/// gets the where-value-node for
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="def"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static string WhereValue(XmlNode record, string fieldname, string def, IDictionary context)
		{
			return XmlUtil.Value(WhereValueNode(record, fieldname, "StringValue"), def, context);
		}
		/// <summary>
		/// gets the where-value-node for
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="def"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public static DateTime WhereValue(XmlNode record, string fieldname, DateTime def, IDictionary context)
		{
			return XmlUtil.Value(WhereValueNode(record, fieldname, "DateTimeValue"), def, context);
		}

		/// <summary>
		/// Move existing DataElement with fieldname in DataElements to WhereElements.
		/// If there's no WhereElements, they are created
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <returns></returns>
		public static XmlElement MoveDataElementToWhereElements(XmlElement record, string fieldname)
		{
			XmlElement de = XmlUtil.Element(record, "DataElements/DataElement[FieldName='" + fieldname + "']");
			if (de != null)
				return MoveToWhereElements(record, de);
			return null;
		}

		private static XmlElement MoveToWhereElements(XmlElement record, XmlElement de)
		{
			XmlNode wes = ComUtil.GetOrCreateWhereElements(record);
			// An element already under WhereElements is returned untouched rather than re-appended
			// at the end.
			if (de.ParentNode == wes)
				return de;
			else
				de.ParentNode.RemoveChild(de);
			// de was detached above, so this re-parents it within the same document.
			return wes.AppendChildX(de) as XmlElement;
		}
		public static XmlElement MoveWhereElementToDataElements(XmlElement record, string fieldname)
		{
			XmlElement de = record.Element("WhereElements/DataElement[FieldName='" + fieldname + "']");
			if (de != null)
				return MoveToDataElements(record, de);
			return null;
		}
		private static XmlElement MoveToDataElements(XmlElement record, XmlElement de)
		{
			XmlElement des = ComUtil.GetOrCreateDataElements(record);
			if (de.ParentNode == des)
				return de;
			else
				de.ParentNode.RemoveChild(de);
			return des.AppendChildX(de) as XmlElement;
		}
		public static List<XmlElement> MoveAllWhereElementsToDataElements(XmlElement record)
		{
			List<XmlElement> result = new List<XmlElement>();
			XmlElement wes = XmlUtil.Element(record, "WhereElements");
			if (wes != null)
			{
				// Elements returns a list built before the loop, so moving nodes does not disturb
				// iteration. The emptied container is removed afterwards.
				XmlUtil.Elements(wes, "DataElement").ForEach(delegate (XmlElement de)
				{
					result.Add(MoveToDataElements(record, de));
				});
				// After this the record has no WhereElements until one is created again.
				wes.ParentNode.RemoveChild(wes);
			}
			return result;
		}
		public static List<XmlElement> MoveAllDataElementsToWhereElements(XmlElement record)
		{
			List<XmlElement> result = new List<XmlElement>();
			XmlElement des = XmlUtil.Element(record, "DataElements");
			if (des != null)
			{
				XmlUtil.Elements(des, "DataElement").ForEach(delegate (XmlElement de)
				{
					result.Add(MoveToWhereElements(record, de));
				});
				// The DataElements container is removed, so a later addRecordValue on this record
				// throws until GetOrCreateDataElements is called.
				des.ParentNode.RemoveChild(des);
			}
			return result;
		}

		/// <summary>
		/// Add DataElement to Where-part of DataRecord
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="value"></param>
		/// <param name="removenull"></param>
		public static void AddWhereValue(XmlNode record, string fieldname, object value, bool removenull)
		{
			ComUtil.addDataElement(ComUtil.GetOrCreateWhereElements(record), fieldname, value, removenull);
		}
		/// <summary>
		/// Get WhereElements - Create one if not found.
		/// </summary>
		/// <param name="record"></param>
		/// <returns></returns>
		public static XmlElement GetOrCreateWhereElements(XmlNode record)
		{
			XmlDocument doc = record.OwnerDocument;
			XmlElement we = ComUtil.GetWhereElements(record);
			if (we == null)
			{
				we = doc.CreateElement("WhereElements");
				// A new container is appended last, after any existing DataElements.
				record.AppendChild(we);
			}
			return we;
		}
		public static bool HasWhereElements(XmlNode record)
		{
			return ComUtil.GetWhereElements(record) != null;
		}
		private static XmlElement GetWhereElements(XmlNode record)
		{
			return record.Element("WhereElements");
		}
		/// <summary>
		/// Get DataElements - Create one if not found.
		/// </summary>
		/// <param name="record"></param>
		/// <returns></returns>
		public static XmlElement GetOrCreateDataElements(XmlNode record)
		{
			XmlDocument doc = record.OwnerDocument;
			XmlElement we = ComUtil.GetDataElements(record);
			if (we == null)
			{
				we = doc.CreateElement("DataElements");
				record.AppendChild(we);
			}
			return we;
		}
		private static XmlElement GetDataElements(XmlNode record)
		{
			return record.Element("DataElements");
		}
		/// <summary>
		/// Set or Create a DataElement in the Where-Elements of the document
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="value"></param>
		public static void SetOrCreateWhereValue(XmlNode record, string fieldname, object value)
		{
			XmlNode de = record.Node("WhereElements/DataElement[FieldName='" + fieldname + "']");
			if (de != null) //yes, just update value
			{
				ComUtil.setDataElement(de, fieldname, value);
			}
			else //no field set. Add new value
			{
				// removenull is true, so a null value on a missing where-field creates nothing,
				// and the operator overload below then finds nothing to mark.
				AddWhereValue(record, fieldname, value, true);
			}
		}
		/// <summary>
		/// Set or Create a DataElement in the Where-Elements of the document
		/// </summary>
		/// <param name="record"></param>
		/// <param name="fieldname"></param>
		/// <param name="value"></param>
		/// <param name="comparisonOperator"></param>
		public static void SetOrCreateWhereValue(XmlNode record, string fieldname, object value, string comparisonOperator)
		{
			SetOrCreateWhereValue(record, fieldname, value);
			// Looked up again because the overload above may have created the element. When
			// several match, the first is used.
			XmlNode de = record.Node("WhereElements/DataElement[FieldName='" + fieldname + "']");
			if (de != null)
			{
				XmlUtil.SetValue(de, "ComparisonOperator", comparisonOperator);
			}
		}
		#endregion

		/// <summary>
		/// Normalize an ydernr
		/// </summary>
		/// <param name="ydernr"></param>
		/// <returns></returns>
		public static string NormalizeYdernr(string ydernr)
		{
			// Trim runs outside the try, so a null ydernr throws here instead of being returned.
			ydernr = ydernr.Trim();
			try
			{
				// Parsing and re-printing drops leading zeros and signs, so "007" becomes "7"
				// before padding. Text that is not an int makes Parse throw and leaves the trimmed
				// input unchanged.
				ydernr = Int32.Parse(ydernr).ToString();
				// Pads the parsed number with leading zeros to six digits, e.g. " 4321 " becomes
				// "004321" and "0012" becomes "000012". A number longer than six digits makes
				// Substring throw, which is caught, so the unpadded parsed string from the line
				// above is returned as is.
				ydernr = "000000".Substring(0, 6 - ydernr.Length) + ydernr;
			}
			catch (Exception)
			{ }
			return ydernr;
		}

	}
}
