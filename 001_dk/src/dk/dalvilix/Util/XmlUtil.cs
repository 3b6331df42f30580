using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace dk.dalvilix.Util
{
    /// <summary>
    /// XML helpers for the command, definition and popup documents, callable both as
    /// XmlUtil.X(node, ...) and as node.X(...).
    /// Values are read from the text of an element (by an xpath from a node, or the node itself)
    /// and converted to the type of the default; an absent or empty element, or text that does not
    /// convert, gives the default. An empty element is the null marker (SetNullValue).
    /// Values are written invariantly: true/false, numbers with '.', dates as yyyy-MM-ddTHH:mm:ss.fff.
    /// The context argument is the callers' read context; plain values do not use it.
    /// </summary>
    public static partial class XmlUtil
    {
        public const string DateTimeFormat = "yyyy-MM-dd'T'HH':'mm':'ss.fff";

        #region Finding nodes
        public static XmlNode Node(this XmlNode n, string xpath)
        {
            return n == null ? null : n.SelectSingleNode(xpath);
        }

        public static XmlNodeList Nodes(this XmlNode n, string xpath)
        {
            return n == null ? null : n.SelectNodes(xpath);
        }

        public static XmlElement Element(this XmlNode n, string xpath)
        {
            return Node(n, xpath) as XmlElement;
        }

        /// <summary>
        /// The matching elements, in document order, as a list built before it is returned, so the
        /// caller may move or remove them while going through it.
        /// </summary>
        public static List<XmlElement> Elements(this XmlNode n, string xpath)
        {
            if (n == null) return new List<XmlElement>();
            return n.SelectNodes(xpath).OfType<XmlElement>().ToList();
        }

        /// <summary>
        /// The child found by path; missing steps of a path of plain names are created.
        /// </summary>
        public static XmlNode FindOrCreateChild(this XmlNode parent, string path)
        {
            XmlNode found = parent.SelectSingleNode(path);
            if (found != null) return found;
            XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
            XmlNode cur = parent;
            foreach (string step in path.Split('/'))
            {
                XmlNode next = cur.SelectSingleNode(step);
                if (next == null)
                    next = cur.AppendChild(doc.CreateElement(step));
                cur = next;
            }
            return cur;
        }
        #endregion

        #region Appending
        /// <summary>
        /// Appends child to parent, importing a deep copy first when child belongs to another
        /// document. Returns the node that was appended.
        /// </summary>
        public static XmlNode AppendChildX(this XmlNode parent, XmlNode child)
        {
            XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
            if (child.OwnerDocument != doc)
                child = doc.ImportNode(child, true);
            return parent.AppendChild(child);
        }

        public static XmlElement AddE(this XmlNode parent, XmlElement child)
        {
            return (XmlElement)AppendChildX(parent, child);
        }

        public static XElement AsXElement(this XmlNode n)
        {
            if (n == null) return null;
            using (XmlNodeReader reader = new XmlNodeReader(n))
                return XElement.Load(reader);
        }
        #endregion

        #region Reading values
        /// <summary>
        /// The value of the element at xpath from n.
        /// </summary>
        public static T Value<T>(this XmlNode n, string xpath, T def)
        {
            return Value(Node(n, xpath), def, (IDictionary)null);
        }

        public static T Value<T>(this XmlNode n, string xpath, T def, IDictionary context)
        {
            return Value(Node(n, xpath), def, context);
        }

        /// <summary>
        /// The value of n itself.
        /// </summary>
        public static T Value<T>(this XmlNode n, T def, IDictionary context)
        {
            Type t = typeof(T);
            // Enum and object defaults say their real type through the value.
            if (def != null && (t == typeof(Enum) || t == typeof(object) || t == typeof(ValueType)))
                t = def.GetType();
            return (T)Convert(n, def, t);
        }

        /// <summary>
        /// The string value of n itself; next to the generic forms, so that Value(n, "", context)
        /// and Value(n, def, null) have one meaning.
        /// </summary>
        public static string Value(this XmlNode n, string def, IDictionary context)
        {
            return (string)Convert(n, def, typeof(string));
        }

        /// <summary>
        /// The value of the element at xpath converted to type t.
        /// </summary>
        public static object Value(this XmlNode n, string xpath, object def, Type t, IDictionary context)
        {
            return Convert(Node(n, xpath), def, t);
        }

        /// <summary>
        /// null when the element at xpath is absent or empty, else its value (def when it does not
        /// convert).
        /// </summary>
        public static T? NullableValue<T>(this XmlNode n, string xpath, T def, IDictionary context) where T : struct
        {
            XmlNode v = Node(n, xpath);
            if (v == null || v.InnerText.Length == 0) return null;
            return Value(v, def, context);
        }

        private static object Convert(XmlNode n, object def, Type t)
        {
            if (n == null) return def;
            string text = n.InnerText;
            if (text.Length == 0) return def;
            object v = FromText(text, t);
            return v ?? def;
        }

        /// <summary>
        /// text converted to t; null when it does not convert.
        /// </summary>
        public static object FromText(string text, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            CultureInfo ci = CultureInfo.InvariantCulture;
            try
            {
                if (t == typeof(string) || t == typeof(object)) return text;
                string s = text.Trim();
                if (t == typeof(bool))
                {
                    if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                    if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                    return null;
                }
                if (t == typeof(DateTime))
                {
                    DateTime d;
                    return DateTime.TryParse(s, ci, DateTimeStyles.None, out d) ? (object)d : null;
                }
                if (t.IsEnum)
                    return Enum.Parse(t, s, true);
                if (t.IsPrimitive || t == typeof(decimal))
                    return System.Convert.ChangeType(s, t, ci);
                TypeConverter tc = TypeDescriptor.GetConverter(t);
                if (tc.CanConvertFrom(typeof(string)))
                    return tc.ConvertFromInvariantString(s);
            }
            catch (Exception)
            {
            }
            return null;
        }
        #endregion

        #region Writing values
        /// <summary>
        /// Sets the text of n itself.
        /// </summary>
        public static void SetValue(this XmlNode n, object value)
        {
            n.InnerText = ToText(value);
        }

        /// <summary>
        /// Sets the text of the child at path, which is created when missing. A null value gives an
        /// empty child, or, with nullAsEmptyNode false, no child (an existing one is removed).
        /// </summary>
        public static void SetValue(this XmlNode parent, string child, object value, bool nullAsEmptyNode = true)
        {
            if (value == null && !nullAsEmptyNode)
            {
                XmlNode old = parent.SelectSingleNode(child);
                if (old != null) old.ParentNode.RemoveChild(old);
                return;
            }
            SetValue(FindOrCreateChild(parent, child), value);
        }

        /// <summary>
        /// Marks n as null: an empty element.
        /// </summary>
        public static void SetNullValue(this XmlNode n)
        {
            n.InnerText = "";
        }

        public static string ToText(object value)
        {
            if (value == null) return "";
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is DateTime) return ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            if (value is IFormattable && !(value is Enum)) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }
        #endregion
    }
}
