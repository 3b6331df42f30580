/*
 * Keeps keyed values in one database table, where each row is addressed by up to three id levels
 * (PropertyId, SubPropertyId, SubSubPropertyId) and holds an int, a float, a date, a string and a
 * text column. GetProperties turns the ids into a SQL criteria string for db.ReadDataRecords, and
 * GetUniqueProperty reads the first matching record and copies its column values out of the
 * returned XML. SetProperty builds an XML record, reads the existing row, and either inserts or
 * merges each column by its StatusFieldUpdateType before an update that carries a WhereElements
 * node. The Current ids and the five value fields are shared state: the overloads set them before
 * delegating, and callers read results back through the properties. The IProperties members map
 * one key onto a single id level through SetId and store values as strings.
 */
using System;
using System.Xml;
using System.Collections;

using dk.dalvilix.Cryptography;
using dk.welvelio.Property;
using dk.dalvilix.Util;

namespace Sentinel.Database
{
   #region class DbProperties

   internal class DbProperties : IDbProperties, IProperties
   {
      #region *** Private data descriptions ***
      /// <summary>
      /// Set once in the constructor; every read, insert, update and delete in this class goes to
      /// this database and table.
      /// </summary>
      private          SentinelDatabase     db;
      private          string               tablename;

      /// <summary>
      /// Each path selects the typed value node of the DataElement whose FieldName names the
      /// column; GetUniqueProperty prefixes "DataRecord/" for read results, while SetProperty
      /// applies the path directly to the record built by ComUtil.addRecord.
      /// </summary>
      public const string PropertyIntVaerdiPath =   "DataElements/DataElement/IntValue[../FieldName='IntVaerdi']";
      public const string PropertyFloatVaerdiPath = "DataElements/DataElement/FloatValue[../FieldName='FloatVaerdi']";
      public const string PropertyDatoVaerdiPath =  "DataElements/DataElement/DateTimeValue[../FieldName='DatoVaerdi']";
      public const string PropertyStrVaerdiPath  =  "DataElements/DataElement/StringValue[../FieldName='StrVaerdi']";
      /// <summary>
      /// StrVaerdi and TextVaerdi both live in a StringValue node and are told apart only by
      /// FieldName.
      /// </summary>
      public const string PropertyTextVaerdiPath  = "DataElements/DataElement/StringValue[../FieldName='TextVaerdi']";

      /// <summary>
      /// Working copy of one row: GetUniqueProperty() overwrites these fields on a hit, and
      /// SetProperty with a non-Set update type can replace them with the merged result.
      /// </summary>
      private          int                  intVaerdi;
      private          double               floatVaerdi;
      private          DateTime             datoVaerdi;
      private          string               strVaerdi;
      private          string               textVaerdi;
      #endregion

      #region *** IDbProperties Members ***

      /// <summary>
      /// Kun PropertyId
      /// </summary>
      public String DefPropertyId { get; set; }

      /// <summary>
      /// PropertyId, SubPropertyId
      /// </summary>
      public String DefSubPropertyId { get; set; }

      /// <summary>
      /// PropertyId
      /// </summary>
      public String CurrentPropertyId { get; set; }

      /// <summary>
      /// PropertyId, SubPropertyId
      /// </summary>
      public String CurrentSubPropertyId { get; set; }

      /// <summary>
      /// PropertyId, SubPropertyId, SubSubPropertyId
      /// </summary>
      public String CurrentSubSubPropertyId { get; set; }

      public int IntVaerdi
      {
         get { return intVaerdi; }
         set { intVaerdi = value; }
      }
      public double FloatVaerdi
      {
         get { return floatVaerdi; }
         set { floatVaerdi = value; }
      }
      public DateTime DatoVaerdi
      {
         get { return datoVaerdi; }
         set { datoVaerdi = value; }
      }
      public string StrVaerdi
      {
         get { return strVaerdi; }
         set { strVaerdi = value; }
      }
      public string TekstVaerdi
      {
         get { return textVaerdi; }
         set { textVaerdi = value; }
      }

      public DbProperties(SentinelDatabase db, String tablename)
      {
         this.db = db;
         this.tablename = tablename;
      }

      /// <summary>
      /// Doubles single quotes so the value stays inside its quoted literal, e.g. O'Brien becomes
      /// O''Brien; a null passes through, and concatenating it yields an empty literal ''.
      /// </summary>
      private static string SqlQuote(string value)
      {
         return value == null ? null : value.Replace("'", "''");
      }

      /// <summary>
      /// Henter højst maxCount properties
      /// </summary>
      public XmlNode GetProperties(String propertyId, String subPropertyId, String SubSubPropertyId, int maxCount)
      {
         // Criteria narrow level by level: a sub-sub id counts only when a sub id is given, so
         // ("A", "", "C") becomes just PropertyId = 'A' and matches every row under A.
         string crit = "PropertyId = '" + SqlQuote(propertyId) + "'";
         if (!String.IsNullOrEmpty(subPropertyId))
         {
            crit += " AND SubPropertyId = '" + SqlQuote(subPropertyId) + "'";
            if (!String.IsNullOrEmpty(SubSubPropertyId))
               crit += " AND SubSubPropertyId = '" + SqlQuote(SubSubPropertyId) + "'";
         }
         return db.ReadDataRecords(tablename, maxCount, crit, null);
      }

      /// <summary>
      /// Henter højst maxCount properties
      /// </summary>
      public XmlNode GetProperties(int maxCount)
      {
         // Uses the Current ids, which SetId may have set to empty strings, widening the match to
         // a whole upper level.
         return GetProperties(CurrentPropertyId, CurrentSubPropertyId, CurrentSubSubPropertyId, maxCount);
      }

      /// <summary>
      /// Henter element med record=1. Dvs. kun 1 record udlæses
      /// </summary>
      private bool GetUniqueProperty(String propertyId, String subPropertyId, String subSubPropertyId,
            ref int intVaerdi, ref double floatVaerdi, ref DateTime datoVaerdi, ref string strVaerdi, ref string textVaerdi)
      {
         // maxCount 1 limits the read to the first record the criteria match.
         XmlNode node = GetProperties(propertyId, subPropertyId, subSubPropertyId, 1);
         // A non-null node without a DataRecord child also counts as not found; in that case the
         // ref variables are left untouched.
         bool found = ((node != null) && (XmlUtil.Node(node, "DataRecord") != null));
         if (found)
         {
            intVaerdi = XmlUtil.Value(node, "DataRecord/" + PropertyIntVaerdiPath, 0);
            floatVaerdi = XmlUtil.Value(node, "DataRecord/" + PropertyFloatVaerdiPath, 0f);
            datoVaerdi = XmlUtil.Value(node, "DataRecord/" + PropertyDatoVaerdiPath, DateTime.MinValue);
            strVaerdi = XmlUtil.Value(node, "DataRecord/" + PropertyStrVaerdiPath, "");
            textVaerdi = XmlUtil.Value(node, "DataRecord/" + PropertyTextVaerdiPath, "");
         }
         return (found);
      }

      public bool GetUniqueProperty()
      {
         // The fields are passed by ref, so a hit refreshes all five values, while a miss keeps
         // whatever they held before.
         return GetUniqueProperty(CurrentPropertyId, CurrentSubPropertyId, CurrentSubSubPropertyId, ref intVaerdi, ref floatVaerdi, ref datoVaerdi, ref strVaerdi, ref textVaerdi);
      }

      /// <summary>
      /// Storing the ids first makes later parameterless GetProperties and SetProperty calls
      /// address the same row.
      /// </summary>
      public bool GetUniqueProperty(String propertyId, String subPropertyId, String subSubPropertyId)
      {
         CurrentPropertyId = propertyId;
         CurrentSubPropertyId = subPropertyId;
         CurrentSubSubPropertyId = subSubPropertyId;
         return GetUniqueProperty();
      }

      /// <summary>
      /// The record columns and the existence check use the Current ids, while the three id
      /// parameters feed only the WhereElements of an update; every caller in this class passes the
      /// Current ids.
      /// </summary>
      public bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId,
            ref int intVaerdi, ref double floatVaerdi, ref DateTime datoVaerdi,
            ref string strVaerdi, ref string textVaerdi,
            StatusFieldUpdateType sfutInt, StatusFieldUpdateType sfutFloat, StatusFieldUpdateType sfutDato,
            StatusFieldUpdateType sfutStr, StatusFieldUpdateType sfutText
            )
      {
         int resCode = 0;
         string[] columns = { "PropertyId", "SubPropertyId", "SubSubPropertyId", "Opdateret", "IntVaerdi", "FloatVaerdi", "DatoVaerdi", "StrVaerdi", "TextVaerdi" };
         // Opdateret gets the current time on both insert and update.
         object[] values  = { CurrentPropertyId, CurrentSubPropertyId, CurrentSubSubPropertyId, DateTime.Now, intVaerdi, floatVaerdi, datoVaerdi, strVaerdi, textVaerdi };
         // The record is built from the incoming values; the merge steps below only overwrite the
         // nodes of columns whose update type is not Set.
         XmlElement newRecord = ComUtil.addRecord(new XmlDocument(), tablename, columns, values, true);

         // Receive the stored row's values; their defaults matter only when no row exists, and
         // then they are not used.
         int tableIntVaerdi = 0;
         double tableFloatVaerdi = 0.0;
         DateTime tableDatoVaerdi = DateTime.MinValue;
         string tableStrVaerdi = "";
         string tableTextVaerdi = "";

         // Read then write: a missing row is inserted as given, and the update types apply only
         // when a row already exists.
         if (!GetUniqueProperty(CurrentPropertyId, CurrentSubPropertyId, CurrentSubSubPropertyId,
            ref tableIntVaerdi, ref tableFloatVaerdi, ref tableDatoVaerdi, ref tableStrVaerdi, ref tableTextVaerdi))
         {
            // Indsæt en ny record
            resCode = db.InsertDataRecord(newRecord);
         }
         else
         {
            // der findes en record i forvejen. Opdateringen kan ske som
            // Set  : intVaerdi til ny værdi
            // Inc  : intVaerdi uforandret, tableIntVaerdi øges med intVaerdi. intVaerdi settes lig tableIntVaerdi
            // Max  : Der sammenlignes hvilken af intVaerdi og tableIntVaerdi der har størst værdi og denne returneres i intVaerdi
            // Min  : Der sammenlignes hvilken af intVaerdi og tableIntVaerdi der har mindst værdi og denne returneres i intVaerdi
            // NoUpdate : Tabel værdien returneres i intVaerdi
            if (sfutInt != StatusFieldUpdateType.Set)
            {
               // Worked example with intVaerdi 3 and a stored 5: NoUpdate gives 5, Inc 8, Max 5,
               // Min 3; the result is written to the record and returned through the ref
               // parameter.
               switch (sfutInt)
               {
                  case StatusFieldUpdateType.NoUpdate:
                     intVaerdi = tableIntVaerdi;
                     break;
                  case StatusFieldUpdateType.Inc:
                     intVaerdi += tableIntVaerdi;
                     break;
                  case StatusFieldUpdateType.Max:
                     if (tableIntVaerdi > intVaerdi) intVaerdi = tableIntVaerdi;
                     break;
                  case StatusFieldUpdateType.Min:
                     if (tableIntVaerdi < intVaerdi) intVaerdi = tableIntVaerdi;
                     break;
               }
               // The rewritten node replaces the value that addRecord put in, so the update stores
               // the merged figure.
               XmlUtil.SetValue(XmlUtil.Node(newRecord, PropertyIntVaerdiPath), intVaerdi);
            }

            if (sfutFloat != StatusFieldUpdateType.Set)
            {
               switch (sfutFloat)
               {
                  case StatusFieldUpdateType.NoUpdate:
                     floatVaerdi = tableFloatVaerdi;
                     break;
                  case StatusFieldUpdateType.Inc:
                     floatVaerdi += tableFloatVaerdi;
                     break;
                  case StatusFieldUpdateType.Max:
                     if (tableFloatVaerdi > floatVaerdi) floatVaerdi = tableFloatVaerdi;
                     break;
                  case StatusFieldUpdateType.Min:
                     if (tableFloatVaerdi < floatVaerdi) floatVaerdi = tableFloatVaerdi;
                     break;
               }
               // The value is cast to float here, so the written value may carry less precision
               // than the double handed back through the ref parameter.
               XmlUtil.SetValue(XmlUtil.Node(newRecord, PropertyFloatVaerdiPath), (float)floatVaerdi);
            }

            // Dates have no Inc case, so Inc leaves datoVaerdi as passed in and writes it like
            // Set.
            if (sfutDato != StatusFieldUpdateType.Set)
            {
               switch (sfutDato)
               {
                  case StatusFieldUpdateType.NoUpdate:
                     datoVaerdi = tableDatoVaerdi;
                     break;
                  case StatusFieldUpdateType.Max:
                     if (tableDatoVaerdi > datoVaerdi) datoVaerdi = tableDatoVaerdi;
                     break;
                  case StatusFieldUpdateType.Min:
                     if (tableDatoVaerdi < datoVaerdi) datoVaerdi = tableDatoVaerdi;
                     break;
               }
               XmlUtil.SetValue(XmlUtil.Node(newRecord, PropertyDatoVaerdiPath), datoVaerdi);
            }
            
            if (sfutStr != StatusFieldUpdateType.Set)
            {
               // For strings only NoUpdate differs; Inc, Max and Min write the incoming string
               // unchanged.
               if (sfutStr == StatusFieldUpdateType.NoUpdate)
                  strVaerdi = tableStrVaerdi;
               XmlUtil.SetValue(XmlUtil.Node(newRecord, PropertyStrVaerdiPath), strVaerdi);
            }

            if (sfutText != StatusFieldUpdateType.Set)
            {
               if (sfutText == StatusFieldUpdateType.NoUpdate)
                  textVaerdi = tableTextVaerdi;
               XmlUtil.SetValue(XmlUtil.Node(newRecord, PropertyTextVaerdiPath), textVaerdi);
            }

            // Only the update record gets WhereElements; the insert record above has none.
            SetWhereNode(newRecord, propertyId, subPropertyId, subSubPropertyId);
            resCode = db.UpdateDataRecord(newRecord);
         }
         return (resCode >= 0);
      }

      public bool SetProperty(StatusFieldUpdateType sfutInt, StatusFieldUpdateType sfutFloat, StatusFieldUpdateType sfutDato, StatusFieldUpdateType sfutStr, StatusFieldUpdateType sfutText)
      {
         // The fields go by ref, so merged results end up in IntVaerdi, FloatVaerdi and the other
         // properties.
         return SetProperty(CurrentPropertyId, CurrentSubPropertyId, CurrentSubSubPropertyId, ref intVaerdi, ref floatVaerdi, ref datoVaerdi, ref strVaerdi, ref textVaerdi, sfutInt, sfutFloat, sfutDato, sfutStr, sfutText);
      }

      public bool SetProperty()
      {
         // All Set: an existing row gets all five current field values.
         return SetProperty(StatusFieldUpdateType.Set, StatusFieldUpdateType.Set, StatusFieldUpdateType.Set, StatusFieldUpdateType.Set, StatusFieldUpdateType.Set);
      }

      /// <summary>
      /// The string goes into both string columns; Get later reads it back from the text column.
      /// </summary>
      public bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId, String value)
      {
         CurrentPropertyId = propertyId;
         CurrentSubPropertyId = subPropertyId;
         CurrentSubSubPropertyId = subSubPropertyId;

         intVaerdi = 0;
         floatVaerdi = 0.0;
         datoVaerdi = DateTime.MinValue;
         strVaerdi = value;
         textVaerdi = value;

         return SetProperty();
      }

      /// <summary>
      /// The typed overloads zero the other numbers, set the date to MinValue and null both
      /// strings, so with all-Set updates storing an int replaces any earlier string in that row.
      /// </summary>
      public bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId, int value)
      {
         CurrentPropertyId = propertyId;
         CurrentSubPropertyId = subPropertyId;
         CurrentSubSubPropertyId = subSubPropertyId;

         intVaerdi = value;
         floatVaerdi = 0.0;
         datoVaerdi = DateTime.MinValue;
         strVaerdi = null;
         textVaerdi = null;

         return SetProperty();
      }

      public bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId, double value)
      {
         CurrentPropertyId = propertyId;
         CurrentSubPropertyId = subPropertyId;
         CurrentSubSubPropertyId = subSubPropertyId;

         intVaerdi = 0;
         floatVaerdi = value;
         datoVaerdi = DateTime.MinValue;
         strVaerdi = null;
         textVaerdi = null;

         return SetProperty();
      }

      public bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId, DateTime value)
      {
         CurrentPropertyId = propertyId;
         CurrentSubPropertyId = subPropertyId;
         CurrentSubSubPropertyId = subSubPropertyId;

         intVaerdi = 0;
         floatVaerdi = 0.0;
         datoVaerdi = value;
         strVaerdi = null;
         textVaerdi = null;

         return SetProperty();
      }

      public static void SetWhereNode(XmlNode propertyRecord, String propertyId, String subPropertyId, String subSubPropertyId)
      {
         // WhereNodes skal kun anvendes, når der søges/opdateres/slettes.
         // Minimal selection er TableNavn + PropertyId
         // Hvis SubPropertyId ss angives, skal også angives PropertyId
         // Hvis SubSubPropertyId ss angives skal også angives PropertyId +  SubPropertyId

         // Der dannes WhereNode og knyttes til recorden
         XmlNode whereRecord = propertyRecord.OwnerDocument.CreateElement("WhereElements");
         // Attaching the node to the record lets the database call find the row selection inside
         // the same XML.
         propertyRecord.AppendChild(whereRecord);

         // Mirrors GetProperties: the sub-sub id is added only when a sub id is present.
         ComUtil.addDataElement(whereRecord, "PropertyId", propertyId, false);
         if (!String.IsNullOrEmpty(subPropertyId))
         {
            ComUtil.addDataElement(whereRecord, "SubPropertyId", subPropertyId, false);
            if (!String.IsNullOrEmpty(subSubPropertyId))
               ComUtil.addDataElement(whereRecord, "SubSubPropertyId", subSubPropertyId, false);
         }
      }
      #endregion

      #region *** IProperties Members ***

      /// <summary>
      /// The defaults decide which level the key fills. Example: DefPropertyId "Cfg" and
      /// DefSubPropertyId null make SetId("Port") give ("Cfg", "Port", ""). A DefSubPropertyId
      /// without a DefPropertyId is ignored, because the first branch wins.
      /// </summary>
      public void SetId(String Id)
      {
         if (DefPropertyId == null)
         {
            CurrentPropertyId = Id;
            // Empty lower levels drop out of the criteria in GetProperties and SetWhereNode.
            CurrentSubPropertyId = "";
            CurrentSubSubPropertyId = "";
         }
         else if (DefSubPropertyId == null)
         {
            CurrentPropertyId = DefPropertyId;
            CurrentSubPropertyId = Id;
            CurrentSubSubPropertyId = "";
         }
         else
         {
            CurrentPropertyId = DefPropertyId;
            CurrentSubPropertyId = DefSubPropertyId;
            CurrentSubSubPropertyId = Id;
         }
      }

      /// <summary>
      /// Reading an absent key returns null; assigning stores value.ToString() through Add.
      /// </summary>
      public object this[object key]
      {
         get { return Get(key); }
         set { Add(key, value); }
      }

      public ICollection Keys
      {
         // Key and value enumeration is not supported by this store.
         get { throw new NotSupportedException(); }
      }

      public ICollection Values
      {
         get { throw new NotSupportedException(); }
      }

      public void Add(object key, object value)
      {
         // Both key and value go through ToString, so a null key or value throws
         // NullReferenceException here.
         SetId(key.ToString());
         SetProperty(CurrentPropertyId, CurrentSubPropertyId, CurrentSubSubPropertyId, value.ToString());
      }

      public void Add(object key, object value, bool encrypt)
      {
         // Only the stored string is encrypted; Get returns the text column as stored, without
         // decrypting.
         if (encrypt)
            value = CryptUtils.MagicEncrypt(value.ToString());
         Add(key, value);
      }

      public object Get(object key)
      {
         // SetId overwrites the Current ids, so after Get the instance addresses this key.
         this.SetId(key.ToString());
         if (!this.GetUniqueProperty())
            return null;

         // Only the text column is returned; the other columns remain readable through IntVaerdi
         // and the related properties after the call.
         return textVaerdi;
      }

      /// <summary>
      /// Deletes the rows addressed through SetId, so without defaults every row under that top-level
      /// id is removed, including all sub levels; with defaults only the matching sub level goes.
      /// </summary>
      public void Remove(object key)
      {
         // Empty arrays give a record with no data elements; the WhereElements node added below
         // supplies the selection.
         string[] columns = { };
         object[] values = { };
         XmlElement newRecord = ComUtil.addRecord(new XmlDocument(), this.tablename, columns, values, true);
         SetId(key.ToString());
         SetWhereNode(newRecord, CurrentPropertyId, CurrentSubPropertyId, CurrentSubSubPropertyId);

         db.DeleteDataRecords(newRecord);
      }

      public void Clear()
      {
         throw new NotSupportedException();
      }

      public bool Contains(object key)
      {
         // Besides answering, a hit loads the row into the value fields as a side effect.
         this.SetId(key.ToString());
         return GetUniqueProperty();
      }

      /// <summary>
      /// Add writes through SetProperty straight away and Get queries on each call, so there is
      /// nothing to flush or refresh.
      /// </summary>
      public void Flush()
      {
      }

      public void Refresh()
      {
      }

      public IDictionary GetDictionary()
      {
         throw new NotSupportedException();
      }
      #endregion
   }
   #endregion
}
