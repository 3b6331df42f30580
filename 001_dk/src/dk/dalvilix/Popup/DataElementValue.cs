using System;
using System.Xml;
using dk.dalvilix.Util;
using System.Collections;


namespace dk.dalvilix.Popup
{
    public abstract class DataElementValue : IXmlRead, IIsXmlNodeRelated
    {
        public XmlNode Node { get; protected set; }
        
        /// <summary>
        /// Holds the boxed typed value, or null meaning no value for the nullable subclasses.
        /// </summary>
        protected Object val;

        public void Read(XmlNode node, IDictionary context) {
            Node = node;
            try {
                internalRead(node, context);
            }
            catch (Exception ex) {
                throw;
            }
            finally {
            }
        }

        protected virtual void internalRead(XmlNode node, IDictionary context) {
        }

        public virtual void write()
        {
            if (Node != null)
            {
                XmlUtil.SetValue(Node, val);
            }
        }
        public virtual void writeAllowNull()
        {
            // The base version only writes when a node exists; subclasses override it to write a
            // null marker for MinValue.
            if (Node != null)
            {
                write();
            }
        }



        /// <summary>
        /// By default every conversion throws; each subclass overrides only the ones it supports.
        /// </summary>
        public virtual void setasboolean(bool v) { throw new Exception("Feltet kan ikke sættes til værdien " + v); }
        public virtual void setasstring(string v) { throw new Exception("Feltet kan ikke sættes til værdien " + v); }
        public virtual void setasdatetime(DateTime v) { throw new Exception("Feltet kan ikke sættes til værdien " + v); }
        public virtual void setasint(int v) { throw new Exception("Feltet kan ikke sættes til værdien " + v); }
        public virtual void setasfloat(float v) { throw new Exception("Feltet kan ikke sættes til værdien " + v); }

        public virtual bool getasboolean() { throw new Exception("Feltet kan ikke læses som en boolsk værdi"); }
        public virtual string getasstring(string format) { throw new Exception("Feltet kan ikke læses som en tekst"); }
        public string getasstring() { return getasstring(null); }
        public virtual DateTime getasdatetime() { throw new Exception("Feltet kan ikke læses som en datotid"); }
        public virtual int getasint() { throw new Exception("Feltet kan ikke læses som et heltal"); }
        public virtual float getasfloat() { throw new Exception("Feltet kan ikke læses som en reel værdi"); }

        #region Nye properties
	    public bool asbool
	    {
		    get { return getasboolean(); }
		    set { setasboolean(value);}
	    }

        public int asint
        {
		    get { return getasint(); }
		    set { setasint(value);}
	    }

        public float asfloat
        {
		    get { return getasfloat(); }
		    set { setasfloat(value);}
	    }

        public object asobject
        {
		    get { return val; }
	    }

        public DateTime asdatetime
        {
		    get { return getasdatetime(); }
		    set { setasdatetime(value); }
	    }

        public string asstring
        {
		    get { return getasstring(); }
		    set { setasstring(value);}
	    }
        #endregion

        public virtual bool setValue(Object v) {
            bool ok = false;
            try {
                // Only exact runtime types are matched, so a double or long is silently ignored. A
                // null v throws inside the try and is swallowed.
                if (typeof(string) == v.GetType()) {
                    setasstring((string)v);
                }
                if (typeof(bool) == v.GetType()) {
                    setasboolean((bool)v);
                }
                if (typeof(int) == v.GetType()) {
                    setasint((int)v);
                }
                if (typeof(float) == v.GetType()) {
                    setasfloat((float)v);
                }
                if (typeof(DateTime) == v.GetType()) {
                    setasdatetime((DateTime)v);
                }
            }
            catch {
            }
            // ok is never set, so this always returns false, even on success.
            return ok;
        }

        internal void CopyValueFrom(DataElementValue other) {
            if (other != null) {
                // Passing the raw value lets each subclass convert it, for example a bool into 1
                // or 0 for an int field.
                setValue(other.asobject);
            }
        }
    }

    public class DataElementBooleanValue : DataElementValue
    {
        protected override void internalRead(XmlNode n, IDictionary context)
        {
            base.internalRead(n, context);
            val = XmlUtil.Value(n, false, context);
        }

        public override void setasboolean(bool v)
        {
            val = v;
        }
        public override void setasstring(String v)
        {
            bool b;
            // Text that does not parse as a boolean becomes false, not an error.
            val = bool.TryParse(v, out b) ? b : false;
        }
        public override void setasint(int v)
        {
            setasfloat(v);
        }
        public override void setasfloat(float v)
        {
            // Any nonzero number is true; for example 0.5 becomes true.
            val = !(v == 0);
        }

        public override bool getasboolean()
        {
            return (bool)val;
        }
        public override string getasstring(string format)
        {
            return val.ToString();
        }
        public override int getasint()
        {
            return ((bool)val ? 1 : 0);
        }
        public override float getasfloat()
        {
            return getasint();
        }
    }

    public class DataElementIntValue : DataElementValue
    {
        protected override void internalRead(XmlNode n, IDictionary context)
        {
            base.internalRead(n, context);
            val = XmlUtil.Value(n, int.MinValue, context);
            // int.MinValue is the read default, so a stored int.MinValue cannot be told apart from
            // a missing value and becomes null.
            if ((int)val == int.MinValue)
            {
                val = null;
            }
        }

        public override void writeAllowNull()
        {
		    // val is null after reading MinValue, so this branch only runs when MinValue is set
		    // explicitly.
		    if ((val != null) && ((int)val == int.MinValue))
            {
			    XmlUtil.SetNullValue(Node);
		    }
            else
            {
                write();
            }
	    }



        public override void setasboolean(bool v)
        {
            val = v ? 1 : 0;
        }
        public override void setasstring(string v)
        {
            int i;
            // Unparseable text stores null, not zero.
            val = int.TryParse(v, out i) ? i : (int?)null;
        }
        public override void setasint(int v)
        {
            val = v;
        }
        public override void setasfloat(float v)
        {
            // The cast truncates toward zero; for example 2.9 becomes 2, and -2.9 becomes -2.
            val = (int)v;
        }

        public override bool getasboolean()
        {
            return (val != null && (int)val != 0);
        }
        public override string getasstring(string format)
        {
            return (val != null ? val.ToString() : "");
        }
        public override int getasint()
        {
            // Throws when val is null.
            return (int)val;
        }
        public override float getasfloat()
        {
            return getasint();
        }
    }

    public class DataElementFloatValue : DataElementValue
    {
        protected override void internalRead(XmlNode n, IDictionary context)
        {
            base.internalRead(n, context);
            // float.MinValue is treated as missing, just as int.MinValue is for integers.
            val = XmlUtil.Value(n, float.MinValue, context);
            if ((float)val == float.MinValue)
            {
                val = null;
            }
        }

        public override void writeAllowNull()
        {
		    if ((val != null) && ((float)val == float.MinValue))
            {
			    XmlUtil.SetNullValue(Node);
		    }
            else
            {
                write();
            }
	    }


        public override void setasboolean(bool v)
        {
            val = v ? 1f : 0f;
        }
        public override void setasstring(string v)
        {
            try
            {
                if (!DivUtil.FloatTryParse(v, out val))
                {
                    val = null;
                }
            }
            catch
            {
                val = null;
            }
        }
        public override void setasint(int v)
        {
            setasfloat(v);
        }
        public override void setasfloat(float v)
        {
            val = v;
        }

        public override bool getasboolean()
        {
            return (val != null && (float)val != 0);
        }
        public override string getasstring(string format)
        {
            // Both null and float.MinValue read back as an empty string.
            return (val != null && !val.Equals(float.MinValue) ? val.ToString() : "");
        }
        public override int getasint()
        {
            // Truncates toward zero, and throws when val is null.
            return (int)val;
        }
        public override float getasfloat()
        {
            return (float)val;
        }
    }

    public class DataElementStringValue : DataElementValue
    {
        protected override void internalRead(XmlNode n, IDictionary context)
        {
            base.internalRead(n, context);
            val = XmlUtil.Value(n, "", context);
        }

        public override void setasboolean(bool v)
        {
            setasstring(v.ToString());
        }
        public override void setasstring(string v)
        {
            val = v;
        }
        public override void setasint(int v)
        {
            setasstring(v.ToString());
        }
        public override void setasfloat(float v)
        {
            setasstring(v.ToString());
        }

        public override bool getasboolean()
        {
            // Unlike the boolean type, parsing here throws on text that is not a boolean.
            return bool.Parse((string)val);
        }

        public override void setasdatetime(DateTime v) {
            // Format the datetime string with millisecond precision and the time offset at the end
            val = v.ToString("yyyy-MM-ddTHH':'mm':'ss.fffzzz");
        }

        public override string getasstring(string format)
        {
            return (string)val;
        }
        public override int getasint()
        {
            return int.Parse((string)val);
        }
        public override float getasfloat()
        {
            return DivUtil.FloatParse((string)val);
        }
        public override DateTime getasdatetime()
        {
            // Uses the current culture; the format written by setasdatetime parses back.
            return DateTime.Parse((string)val);
        }
    }

    public class DataElementDateTimeValue : DataElementValue
    {
        protected override void internalRead(XmlNode n, IDictionary context)
        {
            base.internalRead(n, context);
            val = XmlUtil.Value(n, DateTime.MinValue, context);
            // DateTime.MinValue means no date and is stored as null.
            if (val.Equals(DateTime.MinValue))
            {
                val = null;
            }
        }

        public override void writeAllowNull()
        {
		    if ((val != null) && ((DateTime)val == DateTime.MinValue))
            {
			    XmlUtil.SetNullValue(Node);
		    }
            else
            {
                write();
            }
	    }



        public override void setasstring(string v)
        {
            DateTime dt = default(DateTime);
            val = DateTime.TryParse(v, out dt) ? dt : (DateTime?)null;
        }
        public override void setasdatetime(DateTime v)
        {
            val = v;
        }

        public override string getasstring(string format)
        {
            if (val == null)
            {
                return "";
            }
            if ((format == null) || (format.Length == 0))
            {
                // With no format the current culture's default pattern is used, including the
                // time.
                return ((DateTime)val).ToString();
            }
            return ((DateTime)val).ToString(format);
        }
        public override DateTime getasdatetime()
        {
            // Throws when val is null.
            return (DateTime)val;
        }
    }

    public class DataElementDateValue : DataElementValue
    {
        protected override void internalRead(XmlNode n, IDictionary context)
        {
            base.internalRead(n, context);
            val = XmlUtil.Value(n, DateTime.MinValue, context);
            if (val.Equals(DateTime.MinValue))
            {
                val = null;
            }
        }

        public override void writeAllowNull()
        {
		    if ((val != null) && ((DateTime)val == DateTime.MinValue))
            {
			    XmlUtil.SetNullValue(Node);
		    }
            else
            {
                write();
            }
	    }



        public override void setasstring(string v)
        {
            DateTime dt = default(DateTime);
            val = DateTime.TryParse(v, out dt) ? dt.Date /*Altid kun dato, ellers bliver writeAllowNull() til matematik*/ : (DateTime?)null;
        }
        public override void setasdatetime(DateTime v)
        {
            // Unlike setasstring, the time part is kept here.
            val = v;
        }

        public override string getasstring(string format)
        {
            if (val == null)
            {
                return "";
            }
            if ((format == null) || (format.Length == 0))
            {
                // Without a format a date is always shown day first, for example 02-01-2020.
                return ((DateTime)val).ToString("dd-MM-yyyy");
            }
            return ((DateTime)val).ToString(format);
        }
        public override DateTime getasdatetime()
        {
            return (DateTime)val;
        }
    }
}
