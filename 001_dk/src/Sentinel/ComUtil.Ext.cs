/*
 * Converts objects to and from XML DataRecord elements by reflection. Writing creates one record
 * per object through ComUtil.addRecord and stores every public property as a field. It adds a
 * Namespace value only when the object's type lies outside defaultnamespace. Reading reverses
 * this: the type comes from the record's table name plus its Namespace value, looked up in this
 * assembly. An existing or new instance is created, and each property is assigned from the field
 * of the same name. Most public entry points catch every exception and return null or default(T)
 * instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;


using dk.dalvilix.Util;
using SentinelLib.Database.SentinelLokal;

namespace Sentinel
{
    public static class ComUtilExt
    {
        /// <summary>
        /// Records for types in this namespace carry no Namespace field, and GetTypeFromRecord
        /// falls back to this value when that field is missing, so both directions must agree on
        /// it.
        /// </summary>
        public static readonly string defaultnamespace = typeof(FasteTabellerContext).Namespace;


        /// <summary>
        /// Returns null for a null entity, and also when anything throws while the record is built
        /// or a property is read. Callers therefore cannot tell an empty input from a failure.
        /// </summary>
        public static XmlElement ToDataRecord(this object entity, XmlElement parent = null)
        {
            try
            {
                if (entity == null) return null;
                var type = entity.GetType();
                if (type == null) return null;

                // The record is created first so that SetRecordValue can add each property as a
                // field of it.
                var result = CreateDataRecord(parent, type);

                foreach (var prop in type.GetProperties())
                {
                    var value = prop.GetValue(entity, null);
                    SetRecordValue(result, prop, value);
                }
                return result;
            }
            catch (Exception)
            {
            }
            return null;
        }


        /// <summary>
        /// Each entity is added under one shared DataRecords element via ToDataRecord. Returns null
        /// when entities is null or a step throws.
        /// </summary>
        public static XmlElement AddToDataReords(this IEnumerable<object> entities, XmlElement dataRecords = null)
        {
            try
            {
                if (entities == null) return null;
                // With no element supplied, a new DataRecords element is made in a fresh
                // XmlDocument and is not attached to any parent.
                dataRecords = dataRecords ?? (new XmlDocument()).CreateElement("DataRecords");
                foreach (var e in entities)
                {
                    e.ToDataRecord(dataRecords);
                }
                return dataRecords;
            }
            catch (Exception)
            {
            }
            return null;
        }
        /// <summary>
        /// OfType&lt;object&gt; drops null entries before conversion. With a null parent, the
        /// result is a standalone DataRecords element.
        /// </summary>
        public static XmlElement AddDataReords<T>(this XmlNode parent, IEnumerable<T> entities) where T : class, new()
        {
            if (entities == null) return null;
            if (parent == null) return (entities.OfType<object>()).AddToDataReords(null);
            // The new element must come from parent's own OwnerDocument so that AddE can attach it
            // to parent.
            XmlElement dataRecords = parent.AddE(parent.OwnerDocument.CreateElement("DataRecords"));
            return (entities.OfType<object>()).AddToDataReords(dataRecords);
        }


        private static XmlElement CreateDataRecord(XmlElement parent, Type type)
        {
            var tablename = type.Name;
            var namespacename = type.Namespace;

            XmlElement result = ComUtil.addRecord(parent, tablename, null, null, true);
            // Omitting the default namespace keeps common records shorter. GetTypeFromRecord
            // restores it when the field is absent.
            if (namespacename != defaultnamespace) result.SetValue("Namespace", namespacename);

            return result;
        }



        private static void SetRecordValue(XmlElement record, System.Reflection.PropertyInfo prop, object value)
        {
            var proptype = prop.PropertyType;

            // A Nullable property holding null is left out entirely, so reading it back goes
            // through NullableFieldValue's null default. Every other property is always passed on,
            // even when its value is null.
            if (proptype.IsGenericType && proptype.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                if (value != null) ComUtil.addRecordValue(record, prop.Name, value, true);
            }
            else
            {
                ComUtil.addRecordValue(record, prop.Name, value, true);
            }
        }


        /// <summary>
        /// The type is looked up only in this assembly, so a type defined elsewhere resolves to
        /// null. Example: a record with table name Diagnose and no Namespace field is resolved as
        /// "&lt;defaultnamespace&gt;.Diagnose".
        /// </summary>
        private static Type GetTypeFromRecord(XmlElement record)
        {
            var tablename = ComUtil.TableName(record);
            var namespacename = XmlUtil.Value(record, "Namespace", (string)null) ?? defaultnamespace;
             
            var asm = typeof(ComUtilExt).Assembly;
            var classname = String.Format("{0}.{1}", namespacename, tablename);
            return asm.GetType(classname);
        }
        /// <summary>
        /// Fills obj in place when it is given, otherwise creates a new instance. Every property is
        /// assigned, so a missing field sets that property to its default rather than leaving it
        /// unchanged. A property without a setter makes SetValue throw, so the whole call returns
        /// null, even though obj may already be partly overwritten.
        /// </summary>
        private static object FromDataRecord(XmlElement record, Type type, object obj=null)
        {
            try
            {
                // An explicit type takes priority. Only when type is null is the type of obj used.
                if (type == null && obj != null) type = obj.GetType();
                // With neither a type nor an object, the public overload resolves the type from
                // the record itself. FromDataRecords relies on this when it is called without a
                // type.
                if (type == null) return FromDataRecord(record);

                var result = CreateObject(type, obj);
                foreach (var prop in type.GetProperties())
                {
                    var value = GetRecordValue(record, prop);

                    prop.SetValue(result, value, null);
                }
                return result;
            }
            catch (Exception)
            {
            }
            return null;
        }
        public static object FromDataRecord(XmlElement record)
        {
            try
            {
                if (record == null) return null;
                var type = GetTypeFromRecord(record);
                if (type == null) return null;
                return FromDataRecord(record, type);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// A Nullable property whose field is missing reads as null. Any other property reads as
        /// the value of proptype.GetDefault(), so the result can always be passed to SetValue for
        /// that property.
        /// </summary>
        private static object GetRecordValue(XmlElement record, System.Reflection.PropertyInfo prop)
        {
            var proptype = prop.PropertyType;
            if (proptype.IsGenericType && proptype.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                return ComUtil.NullableFieldValue(record, prop.Name, null, proptype);
            }
            else
            {
                return ComUtil.FieldValue(record, prop.Name, proptype.GetDefault(), proptype);
            }
        }

        private static object CreateObject(Type type, object obj)
        {
            // A supplied object is reused rather than replaced. Activator needs a public
            // parameterless constructor, otherwise it throws and the caller returns null.
            return obj ?? Activator.CreateInstance(type);
        }

        /// <summary>
        /// Updates self and returns it. When self is null, a new T is created instead. Returns null
        /// on any failure.
        /// </summary>
        public static T FromDataRecord<T>(this T self, XmlElement record) where T : class, new()
        {
            try
            {
                return (T)FromDataRecord(record, typeof(T), self);
            }
            catch (Exception)
            {
            }
            return default(T);
        }
        /// <summary>
        /// Always creates a new T. A record for another type is still read field by field into T.
        /// </summary>
        public static T FromDataRecord<T>(XmlElement record) where T : class, new()
        {
            try
            {
                return (T)FromDataRecord(record, typeof(T));
            }
            catch (Exception)
            {
            }
            return default(T);
        }

        /// <summary>
        /// Runs lazily, so nothing is parsed until the result is enumerated. Only child elements
        /// named DataRecord are read.
        /// </summary>
        public static IEnumerable<object> FromDataRecords(XmlElement dataRecords, Type type = null)
        {
            if (dataRecords != null)
            {
                var records = dataRecords.Elements("DataRecord");
                foreach (var record in records)
                {
                    var entity = FromDataRecord(record, type);
                    // A record whose conversion fails yields null and is skipped, so the sequence
                    // can be shorter than the number of records.
                    if (entity != null) yield return entity;
                }
            }
        }
        /// <summary>
        /// Every record is read as T. Records that cannot be built, such as when T has no
        /// parameterless constructor, are skipped.
        /// </summary>
        public static IEnumerable<T> FromDataRecords<T>(XmlElement dataRecords)
        {
            return FromDataRecords(dataRecords, typeof(T)).OfType<T>();
        }
    }
}
