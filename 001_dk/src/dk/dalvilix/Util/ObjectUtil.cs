using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Xml;
using dk.welvelio.Log;

namespace dk.dalvilix.Util
{
    /// <summary>
    /// Copies named properties of an object from and to the child elements of an XML node (one
    /// element per property, named as the property), or from an IPropReader.
    /// Text is converted with the property type's TypeConverter, invariantly; types that convert
    /// to byte[] (Image, Icon) are written as base64. A property that is missing, read-only or does
    /// not convert is skipped.
    /// </summary>
    public static partial class ObjectUtil
    {
        public static void readproperties(object target, XmlNode n, string[] names, IDictionary context)
        {
            foreach (string name in names)
            {
                XmlNode child = XmlUtil.Node(n, name);
                PropertyInfo prop = target.GetType().GetProperty(name);
                if (child == null || prop == null || !prop.CanWrite) continue;
                try
                {
                    prop.SetValue(target, FromString(child.InnerText, prop.PropertyType), null);
                }
                catch (Exception e)
                {
                    Logs.doTryLog("ObjectUtil.readproperties " + name + ": " + e.Message, LogSeverity.Debug);
                }
            }
        }

        public static void readproperties(object target, IPropReader reader, string[] names)
        {
            foreach (string name in names)
            {
                PropertyInfo prop = target.GetType().GetProperty(name);
                if (prop == null || !prop.CanWrite) continue;
                try
                {
                    object cur = prop.CanRead ? prop.GetValue(target, null) : null;
                    object val = reader.Get(name, cur, prop.PropertyType);
                    if (val != null && !prop.PropertyType.IsInstanceOfType(val))
                        val = val is string ? FromString((string)val, prop.PropertyType) : Convert.ChangeType(val, prop.PropertyType, CultureInfo.InvariantCulture);
                    if (val != null || !prop.PropertyType.IsValueType)
                        prop.SetValue(target, val, null);
                }
                catch (Exception e)
                {
                    Logs.doTryLog("ObjectUtil.readproperties " + name + ": " + e.Message, LogSeverity.Debug);
                }
            }
        }

        public static void writeproperties(object source, XmlNode n, string[] names)
        {
            foreach (string name in names)
            {
                PropertyInfo prop = source.GetType().GetProperty(name);
                if (prop == null || !prop.CanRead) continue;
                try
                {
                    object val = prop.GetValue(source, null);
                    if (val == null)
                    {
                        XmlNode old = XmlUtil.Node(n, name);
                        if (old != null) n.RemoveChild(old);
                        continue;
                    }
                    XmlUtil.FindOrCreateChild(n, name).InnerText = ToString(val, prop.PropertyType);
                }
                catch (Exception e)
                {
                    Logs.doTryLog("ObjectUtil.writeproperties " + name + ": " + e.Message, LogSeverity.Debug);
                }
            }
        }

        private static object FromString(string text, Type type)
        {
            TypeConverter tc = TypeDescriptor.GetConverter(type);
            if (type != typeof(string) && tc.CanConvertFrom(typeof(byte[])) && !tc.CanConvertFrom(typeof(string)))
                return tc.ConvertFrom(null, CultureInfo.InvariantCulture, System.Convert.FromBase64String(text));
            return tc.ConvertFromInvariantString(text);
        }

        private static string ToString(object val, Type type)
        {
            TypeConverter tc = TypeDescriptor.GetConverter(type);
            if (type != typeof(string) && tc.CanConvertTo(typeof(byte[])) && !tc.CanConvertFrom(typeof(string)))
                return System.Convert.ToBase64String((byte[])tc.ConvertTo(null, CultureInfo.InvariantCulture, val, typeof(byte[])));
            return tc.ConvertToInvariantString(val);
        }
    }
}
