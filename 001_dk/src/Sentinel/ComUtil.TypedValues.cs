using System;
using System.Xml;
using dk.dalvilix.Util;

namespace Sentinel
{
	public partial class ComUtil
	{
		/// <summary>
		/// Name of the value element that setDataElementValue writes for a value of type t, or null
		/// for a type it writes none for.
		/// </summary>
		public static string ValueElementName(Type t)
		{
			t = Nullable.GetUnderlyingType(t) ?? t;
			if (t == typeof(string)) return "StringValue";
			if (t == typeof(int)) return "IntValue";
			if (t == typeof(float) || t == typeof(double)) return "FloatValue";
			if (t == typeof(DateTime)) return "DateTimeValue";
			if (t == typeof(bool)) return "BooleanValue";
			return null;
		}

		/// <summary>
		/// Get value of DataElement as type (string, int, float, double, DateTime or bool); def when
		/// the field has no value of that type.
		/// </summary>
		public static object FieldValue(XmlNode record, string fieldname, object def, Type type)
		{
			string valueElement = ValueElementName(type);
			if (valueElement == null) return def;
			return XmlUtil.Value(FieldValueNode(record, fieldname, valueElement), ".", def, type, null);
		}

		/// <summary>
		/// As FieldValue for a Nullable type: null when the field has no (or an empty) value element.
		/// </summary>
		public static object NullableFieldValue(XmlNode record, string fieldname, object def, Type type)
		{
			string valueElement = ValueElementName(type);
			XmlNode vn = valueElement == null ? null : FieldValueNode(record, fieldname, valueElement);
			if (vn == null || vn.InnerText.Length == 0) return def;
			return XmlUtil.Value(vn, ".", def, Nullable.GetUnderlyingType(type) ?? type, null);
		}
	}
}
