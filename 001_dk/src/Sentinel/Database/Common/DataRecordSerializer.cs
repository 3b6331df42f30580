/*
 * Converts objects to and from a fixed XML shape by reflecting over public properties: a
 * DataRecord element with the runtime type name under TableName and, under DataElements, one
 * DataElement per property holding a FieldName and a typed value element. Only string, bool, int,
 * DateTime and double, with their nullable forms, carry values; other property types get a
 * DataElement with a name and no value. Deserialization matches elements to properties by name,
 * optionally case-insensitively and also from WhereElements, and DeserializationOptions decide how
 * nulls and missing fields change the target record. List variants wrap records in a DataRecords
 * element.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Sentinel.Database.Common
{
    public class DataRecordSerializer
    {
        //Serialize
        public static XElement SerializeRecord<T>(T records, bool removenull) where T : class
        {
            // With removenull false, a null property still yields a DataElement holding only its
            // FieldName; with true it is left out, which the reading side treats differently under
            // overwriteWithNull and setMissingToNull.
            XElement rootElement = new XElement("DataRecord");

            // The runtime type name, not T, is written, and DeserializeDataRecord without a target
            // rebuilds the type from it.
            XElement tableElement = new XElement("TableName", records.GetType().Name);
            rootElement.Add(tableElement);

            XElement dataElements = new XElement("DataElements");
            rootElement.Add(dataElements);

            foreach (var prop in records.GetType().GetProperties())
            {
                // look for an attached attribute of our column type
                ColumnAttribute attrib = prop.GetCustomAttributes(typeof(ColumnAttribute), true).FirstOrDefault() as ColumnAttribute;
                object propValue = prop.GetValue(records, null);
                if (removenull == false || propValue != null)
                {
                    XElement dataElement = new XElement("DataElement");
                    dataElements.Add(dataElement);

                    XElement fieldNameElement = new XElement("FieldName", prop.Name);
                    dataElement.Add(fieldNameElement);
                    Type propType = prop.PropertyType;
                    if (propValue != null)
                    {
                        XElement propValElement = null;
                        if (propType == typeof(String))
                        {
                            propValElement = new XElement("StringValue", propValue);
                        }
                        else if (propType == typeof(Boolean) || propType == typeof(Boolean?))
                        {
                            // Written as lowercase true/false, which the XElement bool conversion
                            // reads back.
                            propValElement = new XElement("BooleanValue", ((bool)propValue) ? "true" : "false");
                        }
                        else if (propType == typeof(Int32) || propType == typeof(Int32?))
                        {
                            propValElement = new XElement("IntValue", (Int32)propValue);
                        }
                        else if (propType == typeof(DateTime) || propType == typeof(DateTime?))
                        {
                            // XElement writes DateTime in XML schema form, which the (DateTime)
                            // conversion in SetPropValue parses.
                            propValElement = new XElement("DateTimeValue", (DateTime)propValue);
                        }
                        else if (propType == typeof(double) || propType == typeof(double?))
                        {
                            // SerializeRecord writes the element name FloetValue; SetPropValue
                            // accepts both it and FloatValue.
                            propValElement = new XElement("FloetValue", (double)propValue);
                        }

                        if (propValElement != null)
                        {
                            dataElement.Add(propValElement);
                            // DateTime values are written twice, as DateTimeValue and DateValue
                            // with the same content; the reader tries DateTimeValue first.
                            if (propType == typeof(DateTime) || propType == typeof(DateTime?))
                            {
                                dataElement.Add(new XElement("DateValue", (DateTime)propValue));
                            }
                        }
                    }
                }
            }

            return rootElement;
        }

        /// <summary>
        /// The generic method reads properties from the instance's runtime type, so passing object
        /// still serializes the real type's properties.
        /// </summary>
        public static XElement SerializeRecord(object o, bool removenull)
        {
            return SerializeRecord<object>(o, removenull);
        }

        /// <summary>
        /// Each item becomes a DataRecord child of one DataRecords root, the shape
        /// DeserializeDataRecords reads.
        /// </summary>
        public static XElement SerializeRecords<T>(IEnumerable<T> records, bool removenull) where T : class
        {
            XElement rootElement = new XElement("DataRecords");
            foreach (T o in records)
            {
                rootElement.Add(SerializeRecord<T>(o, removenull));
            }

            return rootElement;
        }

        /// <summary>
        /// Options combine with |; caseInsensitive lowercases both FieldName values and property
        /// names before they are compared.
        /// </summary>
        [Flags]
        public enum DeserializationOptions
        {
            none = 0x00,
            overwriteWithNull = 0x01, // if a subset and the corresponding superset record exists, the subset value in the superset record is overwritten with the value from the subset regardless of whether the subset value is null, otherwise the existing value in the superset record is kept if the subset value is null
            setMissingToNull = 0x02, // string and nullable datatypes only - if a property value doesn't exist both in the subset and in the superset record the property in the superset record is set to null
            readWhere = 0x04, // if true, the WhereElements element of the element will be read - otherwise only DataElements will be read
            caseInsensitive = 0x8
        };

        //Deserialize
        private static bool HasAll(DeserializationOptions options, DeserializationOptions subset)
        {
            // True only when every bit of subset is set. Example: options
            // readWhere|caseInsensitive (0x0C) with subset caseInsensitive (0x08) gives 0x08,
            // equal to subset, so true.
            return (options & subset) == subset;
        }

        //Deserialize
        private static bool HasAny(DeserializationOptions options, DeserializationOptions subset)
        {
            // True when subset shares at least one bit with options.
            return (options & subset) != DeserializationOptions.none;
        }

        //Deserialize
        public static T DeserializeDataRecord<T>(XElement dataRecord, DeserializationOptions options) where T : class
        {
            XElement tableElement = dataRecord.Element("TableName");
            // The concrete type is looked up from the TableName text inside the
            // SentinelLib.Database.SentinelLokal namespace and then filled by the other overload;
            // Type.GetType returns null for a name it cannot resolve, which makes CreateInstance
            // throw, and a type not assignable to T fails the cast.
            return DeserializeDataRecord<T>((T)Activator.CreateInstance(Type.GetType("SentinelLib.Database.SentinelLokal." + tableElement.Value)), dataRecord, options);
        }

        private static String Convert(string src, Boolean caseInsensitive)
        {
            // Applied to both sides of every name comparison, so with caseInsensitive a FieldName
            // "Id" matches a property "ID".
            return caseInsensitive ? src.ToLower() : src;
        }

        //Deserialize
        public static T DeserializeDataRecord<T>(T destRecord, XElement dataRecord, DeserializationOptions options) where T : class
        {
            bool caseInsensitive = HasAll(options, DeserializationOptions.caseInsensitive);
            bool readWhere = HasAll(options, DeserializationOptions.readWhere);
            bool setMissingToNull = HasAll(options, DeserializationOptions.setMissingToNull);
            T baseDestRecord = destRecord;

            Type t = destRecord.GetType();
            // read all DataElement elements
            IEnumerable<XElement> dataElementsElement = dataRecord.Elements("DataElements");
            IEnumerable<XElement> whereElementsElement = readWhere ? dataRecord.Elements("WhereElements") : null;

            // store them in a dictionary to access fast
            Dictionary<String, XElement> dataElements = dataElementsElement.Elements("DataElement").ToDictionary(e => Convert(e.Element("FieldName").Value, caseInsensitive), e => e);
            // Stays null unless readWhere is set, which turns off the WhereElements branch below.
            Dictionary<String, XElement> whereElements = whereElementsElement == null ? null : whereElementsElement.Elements("DataElement").ToDictionary(e => Convert(e.Element("FieldName").Value, caseInsensitive), e => e);

            // loop over destRecord properties
            foreach (PropertyInfo prop in t.GetProperties())
            {
                // look for an attached attribute of our column type
                ColumnAttribute columnAttribute = prop.GetCustomAttributes(typeof(ColumnAttribute), true).FirstOrDefault() as ColumnAttribute;
                String propertyName = Convert(prop.Name, caseInsensitive);
                // DataElements take precedence over WhereElements for the same name; a property
                // found in neither is changed only under setMissingToNull.
                if (dataElements.ContainsKey(propertyName))
                {
                    XElement dataElement = dataElements[propertyName];
                    SetPropValue<T>(baseDestRecord, prop, columnAttribute, dataElement, options);
                }
                else if (whereElements != null && whereElements.ContainsKey(propertyName))
                {
                    XElement dataElement = whereElements[propertyName];
                    SetPropValue<T>(baseDestRecord, prop, columnAttribute, dataElement, options);
                }
                else
                {
                    if (setMissingToNull)
                    {
                        Type propType = prop.PropertyType;
                        // Only string and Nullable<> properties are cleared; non-nullable value
                        // types keep their current value.
                        if (propType == typeof(String) || IsNullable(propType))
                        {
                            prop.SetValue(baseDestRecord, null, null);
                        }
                    }
                }
            }

            // The instance passed in is returned, modified in place.
            return baseDestRecord;
        }

        //Deserialize
        private static void SetPropValue<T>(T record, PropertyInfo prop, ColumnAttribute columnAttribute, XElement dataElement, DeserializationOptions options) where T : class
        {
            // Without overwriteWithNull, a DataElement lacking a value element, or a property type
            // not handled below, leaves the target property unchanged.
            bool overwriteWithNull = HasAll(options, DeserializationOptions.overwriteWithNull);
            if (dataElement != null)
            {
                Type propType = prop.PropertyType;
                object propValue = null;
                if (propType == typeof(String))
                {
                    XElement propValElem = dataElement.Element("StringValue");
                    if (propValElem != null)
                    {
                        propValue = (String)propValElem.Value;
                    }
                }
                else if (propType == typeof(bool) || propType == typeof(bool?))
                {
                    XElement propValElem = dataElement.Element("BooleanValue");
                    if (propValElem != null)
                    {
                        // The explicit XElement conversions throw FormatException on text not
                        // valid for the type.
                        propValue = (bool)propValElem;
                    }
                }
                else if (propType == typeof(int) || propType == typeof(int?))
                {
                    XElement propValElem = dataElement.Element("IntValue");
                    if (propValElem != null)
                    {
                        propValue = (int)propValElem;
                    }
                }
                else if (propType == typeof(DateTime) || propType == typeof(DateTime?))
                {
                    XElement propValElem = dataElement.Element("DateTimeValue");
                    // DateValue is the fallback when DateTimeValue is absent.
                    if (propValElem == null)
                        propValElem = dataElement.Element("DateValue");
                    if (propValElem != null)
                    {
                        propValue = (DateTime)propValElem;
                    }
                }
                else if (propType == typeof(double) || propType == typeof(double?))
                {
                    // FloatValue is tried first, then FloetValue, the name SerializeRecord writes.
                    XElement propValElem = dataElement.Element("FloatValue");
                    if (propValElem == null)
                        propValElem = dataElement.Element("FloetValue");
                    if (propValElem != null)
                    {
                        propValue = (double)(double)propValElem;
                    }
                }


                // propValue stays null when no matching value element exists, so overwriteWithNull
                // decides here whether the property is cleared.
                if (overwriteWithNull || propValue != null)
                {
                    prop.SetValue(record, propValue, null);
                }
            }
        }

        //Deserialize
        public static object DeseriazeDataRecord(XElement dataRecord, DeserializationOptions options)
        {
            // TableName picks the concrete type, so the result's type comes from the XML rather
            // than from T.
            return DeserializeDataRecord<object>(dataRecord, options);
        }

        //Deserialize
        public static List<T> DeserializeDataRecords<T>(XElement dataRecords, DeserializationOptions options) where T : class
        {
            List<T> res = new List<T>();
            // Only direct DataRecord children are read; other elements are ignored.
            foreach (XElement dataRecord in dataRecords.Elements("DataRecord"))
            {
                res.Add(DeserializeDataRecord<T>(dataRecord, options));
            }
            return res;
        }

        //Deserialize
        public static List<object> DeserializeDataRecords(XElement dataRecords, DeserializationOptions options)
        {
            return DeserializeDataRecords<object>(dataRecords, options);
        }

        //Deserialize
        public static bool IsNullable(Type t)
        {
            // Example: int? is Nullable<int> and gives true; string and int give false.
            return t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(Nullable<>));
        }
    }
}
