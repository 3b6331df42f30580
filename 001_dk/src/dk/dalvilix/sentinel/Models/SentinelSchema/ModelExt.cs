/*
 * Converts table records (DRecord holding DElement values, described by TableDefinition and
 * ColumnDefinition) to and from three forms: XML DataRecord/DataElement trees, ADO.NET DataRow
 * cells, and T-SQL text. XML input is parsed column by column into typed CLR values, optionally
 * encrypted, then checked against presence and null rules chosen by flag pairs. Columns marked
 * IsCrypt hold either a plaintext string or an int token, and the caller supplies the encrypt and
 * decrypt delegates. The Find* methods collect the distinct values that a later batch call would
 * convert. Records become either a plain INSERT or an IF EXISTS script that updates on the key
 * columns and inserts otherwise. The file also holds PopupDefinitionType, which turns a read
 * definition into an initialized runtime popup.
 */
namespace dk.dalvilix.sentinel.Models.SentinelSchema
{

    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using dk.dalvilix.Util;
    using global::Sentinel;

    /// <summary>
    /// Holds only extension methods and three constant SQL templates and keeps no mutable state, so
    /// its methods can be called in any order except where a method states its own ordering.
    /// </summary>
    public static class ModelExt
    {

        /// <summary>
        /// Looks the name up through ColumnDefs_CI. What happens for an absent name depends on that
        /// collection's indexer, which is why the OrNull variant tests ContainsKey first.
        /// </summary>
        public static ColumnDefinition GetColumnDef_CI(this TableDefinition tableDef, string colName)
        {
            return tableDef.ColumnDefinitions.ColumnDefs_CI.Get()[colName];
        }
        /// <summary>
        /// Returns null instead of indexing when the name is not a key. ReadRecordFromXml relies on
        /// this to skip or reject unknown field names.
        /// </summary>
        public static ColumnDefinition GetColumnDefOrNull_CI(this TableDefinition tableDef, string colName)
        {
            if (!tableDef.ColumnDefinitions.ColumnDefs_CI.Get().ContainsKey(colName))
            {
                return null;
            }
            return tableDef.ColumnDefinitions.ColumnDefs_CI.Get()[colName];
        }


        /// <summary>
        /// Tries the candidate child names in the order GetXmlValueElementNames yields them and
        /// stops at the first one Element finds. The primary name therefore wins when both are
        /// present, and null comes back when neither exists.
        /// </summary>
        public static XmlElement GetXmlValueElement(this ColumnDefinition columnDef, XmlElement dataElement)
        {
            XmlElement xmlElement = null;
            foreach (var name in columnDef.GetXmlValueElementNames())
            {
                xmlElement = dataElement.Element(name);
                if (xmlElement != null)
                {
                    break;
                }
            }
            return xmlElement;
        }



        /// <summary>
        /// Placeholders: {0} is the table, {1} is the key condition used for the existence test,
        /// {2} is the complete UPDATE statement, and {3} is the complete INSERT statement.
        /// </summary>
        const string insertOrUpdateSqlFormat = @"IF EXISTS (SELECT TOP 1 * FROM [{0}] WHERE {1}) 
BEGIN
  {2} 
END
ELSE
BEGIN
  {3} 
END

";
        /// <summary>
        /// Placeholders: {0} is the table, {1} is the comma-separated bracketed column list, and
        /// {2} is the matching comma-separated SQL literals.
        /// </summary>
        const string insertSqlFormat = @"INSERT INTO [{0}] ({1}) VALUES ({2})";
        /// <summary>
        /// Placeholders: {0} is the table, {1} is the SET list, {2} is the key condition, and {3}
        /// is either empty or an extra condition starting with " AND ".
        /// </summary>
        const string updateSqlFormat = @"UPDATE [{0}] SET {1} WHERE {2} {3}";


        /// <summary>
        /// Maps the column's FieldType to the XML child name used for writing and preferred for
        /// reading. CHAR and TEXT share StringValue, and any unlisted type gives null.
        /// </summary>
        public static string GetXmlValueElementPrimaryName(this ColumnDefinition colDef)
        {
            switch (colDef.FieldType)
            {
                case FieldTypes.CHAR:
                case FieldTypes.TEXT:
                    return "StringValue";
                case FieldTypes.INT:
                    return "IntValue";
                case FieldTypes.DATE:
                    return "DateValue";
                case FieldTypes.DATETIME:
                    return "DateTimeValue";
                case FieldTypes.BOOLEAN:
                    return "BooleanValue";
                case FieldTypes.IMAGE:
                    return "ImageValue";
                case FieldTypes.FLOAT:
                    return "FloatValue";
            }
            return null;
        }

        /// <summary>
        /// Gives a second accepted name for reading. A crypt text column may carry its int token
        /// under IntValue. DATE and DATETIME accept each other's element, so either spelling reads
        /// back. Every other case returns null.
        /// </summary>
        public static string GetXmlValueElementAlternativeName(this ColumnDefinition colDef)
        {
            switch (colDef.FieldType)
            {
                case FieldTypes.CHAR:
                case FieldTypes.TEXT:
                    if (colDef.IsCrypt)
                    {
                        return "IntValue";
                    }
                    break;
                case FieldTypes.DATE:
                    return "DateTimeValue";
                case FieldTypes.DATETIME:
                    return "DateValue";
            }
            return null;
        }

        /// <summary>
        /// Lazily yields the primary name and then the alternative when there is one, so at most
        /// two names. For example, a DATE column yields DateValue, then DateTimeValue.
        /// </summary>
        public static IEnumerable<string> GetXmlValueElementNames(this ColumnDefinition colDef)
        {
            yield return GetXmlValueElementPrimaryName(colDef);
            var alternativeName = GetXmlValueElementAlternativeName(colDef);
            if (alternativeName != null)
            {
                yield return alternativeName;
            }
        }

        /// <summary>
        /// Turns the value child of a DataElement into a typed CLR value for the column. A missing
        /// child, text that does not parse, or an unlisted FieldType all give null.
        /// </summary>
        public static object GetValueFromXml(this ColumnDefinition colDef, XmlElement dataElm)
        {
            var valueElm = GetXmlValueElement(colDef, dataElm);
            if (valueElm != null)
            {
                string value = valueElm.InnerText;
                // For a crypt column, only an IntValue child is read as an int token. A crypt
                // column written under StringValue falls through to the type switch below and
                // comes back as plaintext.
                if (colDef.IsCrypt && "IntValue".Equals(valueElm.Name))
                {
                    int intValue;
                    if (!int.TryParse(value, out intValue))
                    {
                        return null;
                    }
                    return intValue;
                }
                switch (colDef.FieldType)
                {
                    case FieldTypes.CHAR:
                        // An empty CHAR value becomes null for nullable columns and "" otherwise,
                        // so non-nullable columns never receive null from empty text.
                        if (string.IsNullOrEmpty(value))
                        {
                            if (colDef.IsNullable)
                            {
                                value = null;
                            }
                            else
                            {
                                value = "";
                            }
                        }
                        else if (value.Length > colDef.FieldLength)
                        {
                            // Overlong CHAR text is cut to FieldLength. For example, with
                            // FieldLength 5, "abcdefg" becomes "abcde".
                            value = value.Substring(0, colDef.FieldLength);
                        }
                        return value;
                    case FieldTypes.TEXT:
                        // TEXT uses the same empty-to-null-or-"" rule as CHAR but is never
                        // truncated.
                        if (string.IsNullOrEmpty(value))
                        {
                            if (colDef.IsNullable)
                            {
                                value = null;
                            }
                            else
                            {
                                value = "";
                            }
                        }
                        return value;
                    case FieldTypes.INT:
                        int intValue;
                        if (!int.TryParse(value, out intValue))
                        {
                            return null;
                        }
                        return intValue;
                    case FieldTypes.DATE:
                    case FieldTypes.DATETIME:
                        DateTime dateTime;
                        // DateTime.TryParse with no culture argument uses the current thread
                        // culture, so which date texts parse depends on where the code runs.
                        if (!DateTime.TryParse(value, out dateTime))
                        {
                            return null;
                        }
                        return dateTime;
                    case FieldTypes.BOOLEAN:
                        bool boolValue;
                        // bool.TryParse accepts only "True" or "False" (case-insensitive,
                        // whitespace trimmed). Texts such as "1" or "yes" give null.
                        if (!bool.TryParse(value, out boolValue))
                        {
                            return null;
                        }
                        return boolValue;
                    case FieldTypes.IMAGE:
                        // Decodes Base64 text. Empty text gives an empty array, while malformed
                        // text throws FormatException instead of returning null like the other
                        // branches.
                        return Convert.FromBase64CharArray(value.ToArray(), 0, value.Length);
                    case FieldTypes.FLOAT:
                        // Commas become dots before an invariant-culture parse, so "3,14" and
                        // "3.14" both give 3.14. A text like "1.234,5" becomes "1.234.5", fails to
                        // parse, and returns null.
                        value = value.Replace(',', '.');
                        Double doubleValue;
                        if (!Double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out doubleValue))
                        {
                            return null;
                        }
                        return doubleValue;
                }
            }
            return null;
        }




        /// <summary>
        /// Builds one DataElement from the document that owns dataElms, appends it there, and
        /// returns it. It writes a FieldName child plus one value child.
        /// </summary>
        public static XmlElement WriteToXml(this DElement dElm, XmlElement dataElms, DRSerOptions options)
        {
            var doc = dataElms.OwnerDocument;
            var colDef = dElm.ColumnDefinition;
            var value = dElm.Value;
            var dataElm = doc.CreateElement("DataElement");
            dataElm.SetValue("FieldName", colDef.FieldName);
            // A boxed int in a crypt column is an encrypted token, so it is written as IntValue.
            // GetValueFromXml reads that name back as an int for crypt columns, which keeps the
            // round trip intact.
            if (colDef.IsCrypt && value != null && typeof(int).Equals(value.GetType()))
            {
                dataElm.SetValue("IntValue", (int)value);
            }
            else
            {
                var valueElementName = colDef.GetXmlValueElementPrimaryName();
                // All other values go under the primary element name. The NullAsEmptyNode flag is
                // passed to SetValue to decide how a null value is emitted.
                dataElm.SetValue(valueElementName, value, options.HasFlags(DRSerOptions.NullAsEmptyNode));
            }
            dataElms.AppendChild(dataElm);
            return dataElm;
        }


        /// <summary>
        /// Convenience overload: no encryption, every presence and null check off, and unknown
        /// field names silently ignored.
        /// </summary>
        public static DRecord ReadDRecordFromXml(this TableDefinition tableDef, XmlElement dataRec)
        {
            return tableDef.ReadDRecordFromXml(dataRec, null, false, false, false, false, false, false, false, false);
        }
        /// <summary>
        /// Parses first, then encrypts when a delegate is given, then runs CheckRecord. Checks and
        /// the caller therefore see int tokens in crypt columns, and a failing check throws after
        /// the record was built.
        /// </summary>
        public static DRecord ReadDRecordFromXml(this TableDefinition tableDef, XmlElement dataRec, Func<string, int> encrypt, bool checkAllColumnsPresent, bool checkAllWriteableColumnsPresent, bool checkAllPrimKeyColumnsPresent, bool checkAllWriteablePrimKeyColumnsPresent, bool checkAllNonNullableColumnsPresent, bool checkAllWriteableNonNullableColumnsPresent, bool checkForIllegalNullValues, bool checkNoUnknownColumns)
        {
            var rec = tableDef.ReadRecordFromXml(dataRec, checkNoUnknownColumns);
            if (encrypt != null)
            {
                rec.Encrypt(encrypt);
            }
            rec.CheckRecord(checkAllColumnsPresent, checkAllWriteableColumnsPresent, checkAllPrimKeyColumnsPresent, checkAllWriteablePrimKeyColumnsPresent, checkAllNonNullableColumnsPresent, checkAllWriteableNonNullableColumnsPresent, checkForIllegalNullValues);
            return rec;
        }

        /// <summary>
        /// Creates a record and sets one value per recognised DataElement child, stored under the
        /// definition's FieldName rather than the spelling found in the XML. Columns absent from
        /// the XML get no SetValue call, which the presence checks later detect.
        /// </summary>
        private static DRecord ReadRecordFromXml(this TableDefinition tableDef, XmlElement dataRec, bool checkNoUnknownColumns)
        {
            var record = new DRecord(tableDef);
            foreach (XmlElement dataElm in dataRec.DataElements())
            {
                var dataElmFieldName = dataElm.FieldName();
                var colDef = tableDef.GetColumnDefOrNull_CI(dataElmFieldName);
                if (colDef != null)
                {
                    var value = colDef.GetValueFromXml(dataElm);
                    record.DataElements.SetValue(colDef.FieldName, value);
                }
                else if (checkNoUnknownColumns)
                {
                    // Only thrown when checkNoUnknownColumns is set. Otherwise a child naming no
                    // column of the table is skipped.
                    throw new Exception(string.Format("Ukendt kolonne {0} på tabellen {1}", dataElmFieldName, tableDef.TableName));
                }
            }
            return record;
        }

        /// <summary>
        /// Builds a DataRecord with a TableName child and a DataElements child, fills DataElements,
        /// and only then appends the record to parent.
        /// </summary>
        public static XmlElement WriteToXml(this DRecord dRec, XmlElement parent, DRSerOptions options)
        {
            var doc = parent.OwnerDocument;
            var recElm = doc.CreateElement("DataRecord");
            recElm.SetValue("TableName", dRec.TableDefinition.TableName);
            var dataElms = doc.CreateElement("DataElements");
            foreach (var dataElm in dRec.DataElements.DataElements)
            {
                // With ExclLocal set, columns marked IsLocal are left out. Without it, every
                // element of the record is written.
                if (!options.HasFlags(DRSerOptions.ExclLocal) || !dataElm.ColumnDefinition.IsLocal)
                {
                    dataElm.WriteToXml(dataElms, options);
                }
            }
            recElm.AppendChild(dataElms);
            parent.AppendChild(recElm);
            return recElm;
        }

        /// <summary>
        /// Appends each record as a sibling DataRecord under parent in sequence order. An empty
        /// sequence adds nothing.
        /// </summary>
        public static void WriteToXml(this IEnumerable<DRecord> dRecs, XmlElement parent, DRSerOptions options)
        {
            foreach (var dRec in dRecs)
            {
                dRec.WriteToXml(parent, options);
            }
        }



        /// <summary>
        /// Builds a record in which every column of the table gets a SetValue call. Nullable
        /// columns get null. Non-nullable columns of a listed type get a non-null value of the CLR
        /// type that GetSQLValue casts to, so the record renders as SQL without cast errors.
        /// </summary>
        public static DRecord CreateDummyRecord(this TableDefinition td)
        {
            var dRec = new DRecord(td);
            foreach (var cDef in td.ColumnDefinitions)
            {
                object value = null;
                if (!cDef.IsNullable)
                {
                    switch (cDef.FieldType)
                    {
                        case FieldTypes.CHAR:
                            value = "";
                            break;
                        case FieldTypes.INT:
                            // int.MinValue and double.MinValue serve as placeholder numbers. DATE
                            // and DATETIME take the clock time at the call, and the empty IMAGE
                            // array renders as "0x" in GetSQLValue. A FieldType outside the switch
                            // stays null even when non-nullable.
                            value = int.MinValue;
                            break;
                        case FieldTypes.DATE:
                            value = DateTime.Now;
                            break;
                        case FieldTypes.DATETIME:
                            value = DateTime.Now;
                            break;
                        case FieldTypes.TEXT:
                            value = "";
                            break;
                        case FieldTypes.BOOLEAN:
                            value = false;
                            break;
                        case FieldTypes.IMAGE:
                            value = new byte[] { };
                            break;
                        case FieldTypes.FLOAT:
                            value = double.MinValue;
                            break;
                    }
                }
                dRec.DataElements.SetValue(cDef.FieldName, value);
            }
            return dRec;
        }



        /// <summary>
        /// Visits each crypt column of the table and decrypts the record's element for it. Columns
        /// the record does not contain (no key in IDXColDef) are skipped instead of failing in
        /// Single.
        /// </summary>
        public static void Decrypt(this DRecord dRec, Func<int, string> decrypt)
        {
            var cryptColDefs = dRec.TableDefinition.ColumnDefinitions.CryptColumns.Get();
            var colDef2dElm = dRec.IDXColDef;
            foreach (var colDef in cryptColDefs)
            {
                if (colDef2dElm.ContainsKey(colDef))
                {
                    colDef2dElm.Single(colDef).Decrypt(decrypt);
                }
            }
        }
        /// <summary>
        /// Mirror of Decrypt: only crypt columns present in the record are passed to the
        /// element-level Encrypt.
        /// </summary>
        public static void Encrypt(this DRecord dRec, Func<string, int> encrypt)
        {
            var cryptColDefs = dRec.TableDefinition.ColumnDefinitions.CryptColumns.Get();
            var colDef2dElm = dRec.IDXColDef;
            foreach (var colDef in cryptColDefs)
            {
                if (colDef2dElm.ContainsKey(colDef))
                {
                    colDef2dElm.Single(colDef).Encrypt(encrypt);
                }
            }
        }

        public static void Decrypt(this DElement dElm, Func<int, string> decrypt)
        {
            // Acts only on a boxed int, the token form. Strings and nulls are left alone, so
            // decrypting an already decrypted element changes nothing.
            if (dElm.ColumnDefinition.IsCrypt && dElm.Value != null && typeof(int).Equals(dElm.Value.GetType()))
            {
                dElm.Value = decrypt((int)dElm.Value);
            }
        }
        public static void Encrypt(this DElement dElm, Func<string, int> encrypt)
        {
            // Replaces the value only when IsDecrypted reports true. The value is cast to string,
            // so that property must imply a string value or the cast throws.
            if (dElm.IsDecrypted)
            {
                dElm.Value = encrypt((string)dElm.Value);
            }
        }

        /// <summary>
        /// Accumulates into the one caller-owned set across all records, so each plaintext appears
        /// once however many records share it.
        /// </summary>
        public static void FindValuesToEncrypt(this IEnumerable<DRecord> dRecs, HashSet<string> toBeEncryptet)
        {
            foreach (var dRec in dRecs)
            {
                dRec.FindValuesToEncrypt(toBeEncryptet);
            }
        }

        /// <summary>
        /// For every crypt column present in the record whose element IsDecrypted, adds its
        /// plaintext string to the set unless it is already there. The set therefore ends up with
        /// distinct values to encrypt.
        /// </summary>
        public static void FindValuesToEncrypt(this DRecord dRec, HashSet<string> toBeEncryptet)
        {
            foreach (var colDef in dRec.TableDefinition.ColumnDefinitions.CryptColumns.Get())
            {
                var value = dRec.IDXColDef.SingleOrDefault(colDef);
                if (value != null && value.IsDecrypted && !toBeEncryptet.Contains((string)value.Value))
                {
                    toBeEncryptet.Add((string)value.Value);
                }
            }
        }

        public static void FindValuesToDecrypt(this IEnumerable<DRecord> dRecs, HashSet<int> toBeDecryptet)
        {
            foreach (var dRec in dRecs)
            {
                dRec.FindValuesToDecrypt(toBeDecryptet);
            }
        }

        /// <summary>
        /// Same pattern for the reverse direction: collects the distinct int tokens of elements
        /// reporting IsEncrypted.
        /// </summary>
        public static void FindValuesToDecrypt(this DRecord dRec, HashSet<int> toBeDecrypted)
        {
            foreach (var colDef in dRec.TableDefinition.ColumnDefinitions.CryptColumns.Get())
            {
                var dElm = dRec.IDXColDef.SingleOrDefault(colDef);
                if (dElm != null && dElm.IsEncrypted && !toBeDecrypted.Contains((int)dElm.Value))
                {
                    toBeDecrypted.Add((int)dElm.Value);
                }
            }
        }

        /// <summary>
        /// Renders a value as a T-SQL literal for the column. null becomes NULL for every type,
        /// including crypt columns.
        /// </summary>
        public static string GetSQLValue(this ColumnDefinition colDef, object value, Func<string, int> encrypt)
        {
            if (value == null)
            {
                return "NULL";
            }
            // Crypt columns always render as a bare integer. An int token is emitted as is, and
            // anything else is passed through encrypt. The delegate must therefore be non-null
            // whenever a crypt column holds a non-null, non-int value.
            if (colDef.IsCrypt)
            {
                if (value.GetType() == typeof(int))
                {
                    return value.ToString();
                }
                return encrypt(value.ToString()).ToString();
            }
            switch (colDef.FieldType)
            {
                case FieldTypes.CHAR:
                case FieldTypes.TEXT:
                    // Single quotes are doubled inside the literal. For example, O'Brien becomes
                    // 'O''Brien'.
                    return "'" + value.ToString().Replace("'", "''") + "'";
                case FieldTypes.INT:
                    // These casts unbox, so the value must already be of that exact CLR type (for
                    // example, a boxed long in an INT column throws InvalidCastException).
                    return ((int)value).ToString(CultureInfo.InvariantCulture);
                case FieldTypes.DATE:
                case FieldTypes.DATETIME:
                    // Writes year-month-day, then time to milliseconds with literal colons, inside
                    // quotes.
                    return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH':'mm':'ss.fff") + "'";
                case FieldTypes.BOOLEAN:
                    return ((bool)value) ? "1" : "0";
                case FieldTypes.IMAGE:
                    // Bytes become a hex literal. For example, {0x0A, 0xFF} gives "0A-FF" from
                    // BitConverter, which becomes 0x0AFF. An empty array gives 0x.
                    return "0x" + BitConverter.ToString((byte[])value).Replace("-", "");
                case FieldTypes.FLOAT:
                    return ((Double)value).ToString(CultureInfo.InvariantCulture);
                // An unlisted FieldType yields null, not the text NULL.
                default:
                    return null;
            }
        }


        /// <summary>
        /// Adds an element for the cell at idx. A negative idx means the column is absent from the
        /// DataTable, so nothing is added and null is returned, and presence checks will treat that
        /// column as missing. A DBNull cell still adds an element, with a null value.
        /// </summary>
        private static DElement AddDElementFromRow(this DElements dElms, ColumnDefinition colDef, DataRow row, int idx)
        {
            DElement dElm = null;
            if (idx >= 0)
            {
                object value = null;
                if (!row.IsNull(idx))
                {
                    if (colDef.IsCrypt)
                    {
                        // Crypt cells are read as int tokens regardless of FieldType. Decrypt
                        // later turns them into strings.
                        value = (int)row[idx];
                    }
                    else
                    {
                        switch (colDef.FieldType)
                        {
                            case FieldTypes.CHAR:
                            case FieldTypes.TEXT:
                                value = ((string)row[idx]);
                                break;
                            case FieldTypes.INT:
                                value = ((int)row[idx]);
                                break;
                            case FieldTypes.DATE:
                            case FieldTypes.DATETIME:
                                value = ((DateTime)row[idx]);
                                break;
                            case FieldTypes.BOOLEAN:
                                // BOOLEAN cells are read as an int: 0 gives false and any other
                                // value gives true.
                                value = ((int)row[idx]) != 0;
                                break;
                            case FieldTypes.IMAGE:
                                value = ((byte[])row[idx]);
                                break;
                            case FieldTypes.FLOAT:
                                value = ((Double)row[idx]);
                                break;
                        }
                    }
                }
                dElm = new DElement(dElms, colDef, value);
                dElms.DataElements.Add(dElm);
            }
            return dElm;
        }

        /// <summary>
        /// The prefix lets records be read from prefixed result columns. For example, prefix "p_"
        /// with FieldName "Id" reads column "p_Id". This is an iterator, so nothing runs until
        /// enumeration. The column-index map is built once per enumeration and reused for every
        /// row.
        /// </summary>
        public static IEnumerable<DRecord> ReadFromTable(this TableDefinition tableDef, DataTable table, string fieldNamePrefix)
        {
            if (fieldNamePrefix == null)
            {
                fieldNamePrefix = "";
            }
            var colDefs = tableDef.ColumnDefinitions;
            // DataColumnCollection.IndexOf returns -1 for a name it lacks, which
            // AddDElementFromRow treats as an absent column.
            var colDef2colidx = colDefs.ToDictionary(cd => cd, cd => table.Columns.IndexOf(fieldNamePrefix + cd.FieldName));
            foreach (DataRow row in table.Rows)
            {
                yield return tableDef.ReadFromRow(colDef2colidx, row);
            }
        }

        /// <summary>
        /// Builds one record from a row using the precomputed indexes, in ColumnDefinitions order.
        /// </summary>
        private static DRecord ReadFromRow(this TableDefinition tableDef, Dictionary<ColumnDefinition, int> colDef2colidx, DataRow row)
        {
            var rec = new DRecord(tableDef);
            foreach (var colDef in tableDef.ColumnDefinitions)
            {
                var idx = colDef2colidx[colDef];
                rec.DataElements.AddDElementFromRow(colDef, row, idx);
            }
            return rec;
        }

        /// <summary>
        /// Single-row variant with the same prefix rule. It resolves every column index again on
        /// each call, unlike ReadFromTable, which resolves them once per enumeration.
        /// </summary>
        public static DRecord ReadFromRow(this TableDefinition tableDef, DataRow dataRow, string fieldNamePrefix)
        {
            if (fieldNamePrefix == null)
            {
                fieldNamePrefix = "";
            }
            var rec = new DRecord(tableDef);
            foreach (var colDef in tableDef.ColumnDefinitions)
            {
                var idx = dataRow.Table.Columns.IndexOf(fieldNamePrefix + colDef.FieldName);
                rec.DataElements.AddDElementFromRow(colDef, dataRow, idx);
            }
            return rec;
        }

        public static string GetSQLValue(this DElement dElm, Func<string, int> encrypt)
        {
            return dElm.ColumnDefinition.GetSQLValue(dElm.Value, encrypt);
        }

        /// <summary>
        /// Combines the XML parse and the SQL rendering, so parse failures surface as NULL in the
        /// SQL.
        /// </summary>
        public static string GetSQLValueFromXml(this ColumnDefinition colDef, XmlElement dElm, Func<string, int> encrypt)
        {
            var value = colDef.GetValueFromXml(dElm);
            return colDef.GetSQLValue(value, encrypt);
        }


        /// <summary>
        /// Flags come in three pairs plus a null check. In each pair the full check wins, and the
        /// writeable-only variant runs only when the full flag is false. For example, setting both
        /// prim-key flags runs only CheckAllPrimKeyColumnsPresent. Each check throws on the first
        /// failing column.
        /// </summary>
        private static void CheckRecord(this DRecord dRec, 
            bool checkAllColumnsPresent, 
            bool checkAllWriteableColumnsPresent, 
            bool checkAllPrimKeyColumnsPresent, 
            bool checkAllWriteablePrimKeyColumnsPresent, 
            bool checkAllNonNullableColumnsPresent,
            bool checkAllWriteableNonNullableColumnsPresent,
            bool checkForIllegalNullValues)
        {
            if (checkAllColumnsPresent)
            {
                dRec.CheckAllColumnsPresent();
            }
            else if (checkAllWriteableColumnsPresent)
            {
                dRec.CheckAllWriteableColumnsPresent();
            }
            if (checkAllPrimKeyColumnsPresent)
            {
                dRec.CheckAllPrimKeyColumnsPresent();
            }
            else if (checkAllWriteablePrimKeyColumnsPresent)
            {
                dRec.CheckAllWriteablePrimKeyColumnsPresent();
            }
            if (checkAllNonNullableColumnsPresent)
            {
                dRec.CheckAllNonNullableColumnsPresent();
            }
            else if (checkAllWriteableNonNullableColumnsPresent)
            {
                dRec.CheckAllWriteableNonNullableColumnsPresent();
            }
            if (checkForIllegalNullValues)
            {
                dRec.CheckForIllegalNullValues();
            }
        }


        /// <summary>
        /// Checks only the columns the record contains. A missing non-nullable column passes here
        /// and is caught only by the presence checks.
        /// </summary>
        private static void CheckForIllegalNullValues(this DRecord dRec)
        {
            var colDef2dElm = dRec.IDXColDef;
            var tableDef = dRec.TableDefinition;
            foreach (var colDef in colDef2dElm.Keys)
            {

                if (!colDef.IsNullable && colDef2dElm.Single(colDef).Value == null)
                {
                    throw new Exception(string.Format("kolonne {0} fra tabellen {1} må ikke være null", colDef.FieldName, tableDef.TableName));
                }
            }
        }

        /// <summary>
        /// Tests presence, not value: every non-nullable column marked IsWriteable must have an
        /// element, even if that element is null.
        /// </summary>
        private static void CheckAllWriteableNonNullableColumnsPresent(this DRecord dRec)
        {
            var colDef2dElm = dRec.IDXColDef;
            var tableDef = dRec.TableDefinition;
            foreach (var colDef in tableDef.ColumnDefinitions.NonNullableColumns.Get())
            {
                if (colDef.IsWriteable && !colDef2dElm.ContainsKey(colDef))
                {
                    throw new Exception(string.Format("Manglende ikke 'nullbar' kolonne {0} fra tabellen {1}", colDef.FieldName, tableDef.TableName));
                }
            }
        }

        /// <summary>
        /// Like the writeable variant, but also requires non-writeable non-nullable columns to be
        /// present.
        /// </summary>
        private static void CheckAllNonNullableColumnsPresent(this DRecord dRec)
        {
            var colDef2dElm = dRec.IDXColDef;
            var tableDef = dRec.TableDefinition;
            foreach (var colDef in tableDef.ColumnDefinitions.NonNullableColumns.Get())
            {
                if (!colDef2dElm.ContainsKey(colDef))
                {
                    throw new Exception(string.Format("Manglende ikke 'nullbar' kolonne {0} fra tabellen {1}", colDef.FieldName, tableDef.TableName));
                }
            }
        }

        /// <summary>
        /// Requires an element for each primary key column marked IsWriteable. Key columns that are
        /// not writeable may be absent.
        /// </summary>
        private static void CheckAllWriteablePrimKeyColumnsPresent(this DRecord dRec)
        {
            var colDef2dElm = dRec.IDXColDef;
            var tableDef = dRec.TableDefinition;
            foreach (var colDef in tableDef.ColumnDefinitions.PrimKeyColumns.Get())
            {
                if (colDef.IsWriteable && !colDef2dElm.ContainsKey(colDef))
                {
                    throw new Exception(string.Format("Manglende skrivbar primary key kolonne {0} fra tabellen {1}", colDef.FieldName, tableDef.TableName));
                }
            }
        }

        /// <summary>
        /// Requires an element for every primary key column, whatever its IsWriteable setting.
        /// </summary>
        private static void CheckAllPrimKeyColumnsPresent(this DRecord dRec)
        {
            var colDef2dElm = dRec.IDXColDef;
            var tableDef = dRec.TableDefinition;
            foreach (var colDef in tableDef.ColumnDefinitions.PrimKeyColumns.Get())
            {
                if (!colDef2dElm.ContainsKey(colDef))
                {
                    throw new Exception(string.Format("Manglende primary key kolonne {0} fra tabellen {1}", colDef.FieldName, tableDef.TableName));
                }
            }
        }

        /// <summary>
        /// Every column marked IsWriteable must have an element. Other columns may be absent.
        /// </summary>
        private static void CheckAllWriteableColumnsPresent(this DRecord dRec)
        {
            var colDef2dElm = dRec.IDXColDef;
            var tableDef = dRec.TableDefinition;
            foreach (var colDef in tableDef.ColumnDefinitions)
            {
                if (colDef.IsWriteable && !colDef2dElm.ContainsKey(colDef))
                {
                    throw new Exception(string.Format("Manglende skrivbar kolonne {0} fra tabellen {1}", colDef.FieldName, tableDef.TableName));
                }
            }
        }


        /// <summary>
        /// Every column of the table must have an element, whatever its value.
        /// </summary>
        private static void CheckAllColumnsPresent(this DRecord dRec)
        {
            var colDef2dElm = dRec.IDXColDef;
            var tableDef = dRec.TableDefinition;
            foreach (var colDef in tableDef.ColumnDefinitions)
            {
                if (!colDef2dElm.ContainsKey(colDef))
                {
                    throw new Exception(string.Format("Manglende kolonne {0} fra tabellen {1}", colDef.FieldName, tableDef.TableName));
                }
            }
        }

        /// <summary>
        /// Prefixes a newline so that repeated calls on the same StringBuilder produce one
        /// statement per line block.
        /// </summary>
        public static void AddInsertStmt(this DRecord dRec, StringBuilder sb, Action<DRecord> manipulateValues, Func<string, int> encrypt, bool letDBGenerateIds)
        {
            sb.Append(Environment.NewLine);
            sb.Append(dRec.GetInsertStmt(manipulateValues, encrypt, letDBGenerateIds));
        }
        /// <summary>
        /// Runs manipulateValues before anything else, so both the null check and the generated SQL
        /// see its changes.
        /// </summary>
        private static string GetInsertStmt(this DRecord dRec, Action<DRecord> manipulateValues, Func<string, int> encrypt, bool letDBGenerateIds)
        {
            var tableDef = dRec.TableDefinition;
            if (manipulateValues != null)
            {
                manipulateValues(dRec);
            }
            foreach (var colDef in tableDef.ColumnDefinitions.NonNullableColumns.Get())
            {
                // When the database generates ids, identity columns may be null or missing.
                if (letDBGenerateIds && colDef.IsIdentity)
                {
                    continue;
                }
                // A value that comes back null fails here, whether the element is missing or holds
                // null.
                if (dRec.GetValue<object>(colDef, null) == null)
                {
                    throw new Exception(string.Format("Kan ikke lave Insert på tabellen {0} når {1} ikke er angivet eller angivet som null", tableDef.TableName, colDef.FieldName));
                }
            }
            Dictionary<string, string> names2sqlValue = new Dictionary<string, string>();
            // Only elements present in the record become columns. Computed columns are never
            // written, and identity columns are left out when letDBGenerateIds is true. Two
            // elements with the same FieldName make Dictionary.Add throw.
            foreach (var dElm in dRec.DataElements.DataElements)
            {
                var colDef = dElm.ColumnDefinition;
                var sqlValue = dElm.GetSQLValue(encrypt);
                if (!colDef.IsComputed)
                {
                    if (letDBGenerateIds && colDef.IsIdentity)
                    {
                        continue;
                    }
                    names2sqlValue.Add(colDef.FieldName, sqlValue);
                }
            }
            var sbFields = new StringBuilder();
            var first = true;
            // The names here and the values below come from two passes over the same unchanged
            // dictionary, so they line up. For example, Id identity skipped and Name='x' gives
            // INSERT INTO [T] ([Name]) VALUES ('x').
            foreach (var fieldName in names2sqlValue.Keys)
            {
                if (!first)
                {
                    sbFields.Append(",");
                }
                sbFields.Append("[");
                sbFields.Append(fieldName);
                sbFields.Append("]");
                first = false;
            }
            var sbValues = new StringBuilder();
            first = true;
            foreach (var fieldName in names2sqlValue.Keys)
            {
                if (!first)
                {
                    sbValues.Append(",");
                }
                sbValues.Append(names2sqlValue[fieldName]);
                first = false;
            }
            return string.Format(insertSqlFormat, tableDef.TableName, sbFields.ToString(), sbValues.ToString());
        }

        /// <summary>
        /// Prefixes a newline for batching, like AddInsertStmt.
        /// </summary>
        public static void AddInsertOrUpdateStmt(this DRecord dRec, StringBuilder sb, Action<DRecord> manipulateValues, Func<DRecord, string> updateIf, Func<string, int> encrypt, bool letDBGenerateIds)
        {
            sb.Append(Environment.NewLine);
            sb.Append(dRec.GetInsertOrUpdateStmt(manipulateValues, updateIf, encrypt, letDBGenerateIds));
        }
        /// <summary>
        /// Builds an IF EXISTS script that updates the row matching the key columns and inserts it
        /// otherwise. manipulateValues runs before any validation or rendering.
        /// </summary>
        public static string GetInsertOrUpdateStmt(this DRecord dRec, Action<DRecord> manipulateValues, Func<DRecord, string> updateIf, Func<string, int> encrypt, bool letDBGenerateIds)
        {
            var tableDef = dRec.TableDefinition;
            if (manipulateValues != null)
            {
                manipulateValues(dRec);
            }
            // Every primary key column must have an element. Its value is not checked for null
            // here.
            foreach (var colDef in tableDef.ColumnDefinitions.PrimKeyColumns.Get())
            {
                if (!dRec.IDXColDef.ContainsKey(colDef))
                {
                    throw new Exception(string.Format("Kan ikke lave InsertOrUpdate på tabellen {0} når {1} ikke er angivet", tableDef.TableName, colDef.FieldName));
                }
            }
            Dictionary<string, string> identNames2sqlValue = new Dictionary<string, string>();
            Dictionary<string, string> insertNames2sqlValue = new Dictionary<string, string>();
            Dictionary<string, string> updateNames2sqlValue = new Dictionary<string, string>();
            // Sorts each non-computed element into three maps. Insert gets everything except
            // identity columns when the database generates ids. Update gets columns that are
            // neither identity nor key. The key condition gets key columns. For example, with Id
            // (identity, key), Code (key) and Name: update holds Name and the condition holds Id
            // and Code.
            foreach (var dElm in dRec.DataElements.DataElements)
            {
                var colDef = dElm.ColumnDefinition;
                var sqlValue = dElm.GetSQLValue(encrypt);
                if (!colDef.IsComputed)
                {
                    if (!(letDBGenerateIds && colDef.IsIdentity))
                    {
                        insertNames2sqlValue.Add(colDef.FieldName, sqlValue);
                    }
                    if (!colDef.IsIdentity && !colDef.IsInPrimaryKey)
                    {
                        updateNames2sqlValue.Add(colDef.FieldName, sqlValue);
                    }
                    if (colDef.IsInPrimaryKey)
                    {
                        identNames2sqlValue.Add(colDef.FieldName, sqlValue);
                    }
                }
            }
            var sbIdent = "";
            var sbUpdate = "";
            var sbInsert = "";
            var sqbIdent = new StringBuilder();
            var first = true;
            // Joins the key columns as [Id]=5 AND [Code]='x'. The same text feeds both the EXISTS
            // test and the UPDATE's WHERE clause.
            foreach (var fieldName in identNames2sqlValue.Keys)
            {
                if (!first)
                {
                    sqbIdent.Append(" AND ");
                }
                sqbIdent.Append("[");
                sqbIdent.Append(fieldName);
                sqbIdent.Append("]");
                sqbIdent.Append("=");
                sqbIdent.Append(identNames2sqlValue[fieldName]);
                first = false;
            }
            sbIdent = sqbIdent.ToString();
            var sqbInsertFields = new StringBuilder();
            first = true;
            foreach (var fieldName in insertNames2sqlValue.Keys)
            {
                if (!first)
                {
                    sqbInsertFields.Append(",");
                }
                sqbInsertFields.Append("[");
                sqbInsertFields.Append(fieldName);
                sqbInsertFields.Append("]");
                first = false;
            }
            var sqbInsertValue  = new StringBuilder();
            first = true;
            foreach (var fieldName in insertNames2sqlValue.Keys)
            {
                if (!first)
                {
                    sqbInsertValue.Append(",");
                }
                sqbInsertValue.Append(insertNames2sqlValue[fieldName]);
                first = false;
            }
            sbInsert = string.Format(insertSqlFormat, tableDef.TableName, sqbInsertFields.ToString(), sqbInsertValue.ToString());

            var sqbUpdate = new StringBuilder();
            first = true;
            foreach (var fieldName in updateNames2sqlValue.Keys)
            {
                if (!first)
                {
                    sqbUpdate.Append(",");
                }
                sqbUpdate.Append("[");
                sqbUpdate.Append(fieldName);
                sqbUpdate.Append("]");
                sqbUpdate.Append("=");
                sqbUpdate.Append(updateNames2sqlValue[fieldName]);
                first = false;
            }

            // The optional updateIf text is added only to the UPDATE's WHERE, after " AND ". An
            // existing row that fails it is neither updated nor inserted, because EXISTS already
            // chose the update branch. For example, "[Ver]<3" gives WHERE [Id]=5 AND [Ver]<3.
            var sbUpdateIf = updateIf == null ? null : updateIf(dRec);
            sbUpdateIf = string.IsNullOrEmpty(sbUpdateIf) ? "" : (" AND " + sbUpdateIf);

            sbUpdate = string.Format(updateSqlFormat, tableDef.TableName, sqbUpdate.ToString(), sbIdent.ToString(), sbUpdateIf);

            return string.Format(insertOrUpdateSqlFormat, tableDef.TableName, sbIdent.ToString(), sbUpdate, sbInsert);
        }







        /// <summary>
        /// Widens the value and each pattern to ulong and returns true when any pattern has all its
        /// bits set in the value. For example, value 3 with pattern 2 gives 3&amp;2==2, so true. A
        /// zero pattern always matches, and no patterns gives false.
        /// </summary>
        public static bool HasFlags<EnumType>(this EnumType value, params EnumType[] flagPatterns) where EnumType : struct, IConvertible
        {
            ulong realValue = Convert.ToUInt64(value);
            foreach (EnumType flagPattern in flagPatterns)
            {
                ulong flagValue = Convert.ToUInt64(flagPattern);
                if ((realValue & flagValue) == flagValue) return true;
            }
            return false;
        }

    }


    /// <summary>
    /// Definition type read from XML whose runtime instances are RuntimePopupDefinition objects.
    /// </summary>
    public class PopupDefinitionType : ControlsOwnerType
    {
        /// <summary>
        /// Adds nothing to the base read, so popup definitions read exactly like any
        /// ControlsOwnerType.
        /// </summary>
        protected override void internalRead()
        {
            base.internalRead();
        }
        /// <summary>
        /// Hides the inherited Create with new, so calls through this type get a
        /// PopupDefinitionType from the generic factory.
        /// </summary>
        public new static PopupDefinitionType Create(XmlElement elm, System.Collections.IDictionary context)
        {
            return XmlElmReadType.Create<PopupDefinitionType>(elm, context);
        }
        /// <summary>
        /// Routes the general instance factory to CreatePopupDefinition, so callers holding the
        /// base type still get a popup runtime object.
        /// </summary>
        public override Runtime.RuntimeObject CreateInstance(System.Collections.IDictionary RuntimeContext)
        {
            return this.CreatePopupDefinition(RuntimeContext);
        }
        /// <summary>
        /// Constructs the runtime popup with this definition and context and calls Initialize
        /// before returning, so callers never receive an uninitialized instance.
        /// </summary>
        public Runtime.RuntimePopupDefinition CreatePopupDefinition(System.Collections.IDictionary RuntimeContext)
        {
            Runtime.RuntimePopupDefinition retVal;
            retVal = new Runtime.RuntimePopupDefinition(this, RuntimeContext);
            retVal.Initialize();
            return retVal;
        }
    }
}
