using System;
using System.Globalization;
using System.Xml;

namespace dk.dalvilix.Utility
{
    public static partial class UtilityClass
    {
        /// <summary>
        /// The root element of the XML text, or null for null or empty text.
        /// </summary>
        public static XmlElement StringToXmlElement(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return null;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        /// <summary>
        /// The text for use inside a quoted SQL string literal: single quotes doubled.
        /// </summary>
        public static string SqlEscape(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// The date as SQL text without quotes (the statements put them around it), in the form the
        /// data layer writes dates: yyyy-MM-dd HH:mm:ss.fff. A date before SQL Server's datetime range (DateTime.MinValue
        /// for "from the start") is written as its first day, 1753-01-01.
        /// </summary>
        public static string DateTimeToSqlDB(this DateTime d)
        {
            if (d < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                d = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            return d.ToString("yyyy-MM-dd HH':'mm':'ss.fff", CultureInfo.InvariantCulture);
        }
    }
}
