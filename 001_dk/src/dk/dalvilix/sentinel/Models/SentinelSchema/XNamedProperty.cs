using System;
using System.Xml;

using dk.dalvilix.Script.XmlScript;


namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
	/// <summary>
	/// One named property element; its value is either literal XML text or a script evaluated on
	/// demand.
	/// </summary>
	public class XNamedProperty : dk.dalvilix.Util.IXmlElmRead 
  {
    public string Name { get; private set; }

    public Lazy<XFunction> AsFunction { get; private set; }

    public System.Collections.IDictionary ReadContext { get; private set; }

    public virtual void ReadFromElm(System.Xml.XmlElement elm, System.Collections.IDictionary context)
    {
      Node = elm;
      // A missing context is replaced by an empty Hashtable so later reads always have one.
      if (context == null) context = new System.Collections.Hashtable();
      ReadContext = context;

      Name = elm.Name;
      
      // The script is parsed once, on first use, and only when shouldcalc says the element is to
      // be calculated; otherwise this yields null.
      AsFunction = new Lazy<XFunction>(() =>
        {
          if (!dk.dalvilix.Util.XmlUtil.shouldcalc(Node)) return null;
          return dk.dalvilix.Util.XmlUtil.ReadXStmts(Element, ReadContext);
        });
    }

    public T Value<T>(T def, System.Collections.IDictionary context)
    {
      try
      {
        return (T)Value(def, typeof(T), context);
      }
      catch (Exception)
      {
      }

      return def;
    }

    /// <summary>
    /// Literal text is read through XmlUtil; a script is run with the caller's context. Any
    /// exception returns def.
    /// </summary>
    public object Value(object def, Type t, System.Collections.IDictionary context)
    {
      try
      {
        XFunction func = AsFunction.Get();
        if (func == null)
          return dk.dalvilix.Util.XmlUtil.Value(Node, ".", def, t, context);

        return func.Get(context);          
      }
      catch (Exception)
      {
      }

      return def;
    }

    public void Read(System.Xml.XmlNode node, System.Collections.IDictionary context)
    {
      // A node that is not an element arrives as null and makes ReadFromElm throw on elm.Name.
      ReadFromElm(node as System.Xml.XmlElement, context);
    }

    public System.Xml.XmlNode Node { get; private set; }
    public System.Xml.XmlElement Element { get { return Node as System.Xml.XmlElement; } }

    public static XNamedProperty Create(System.Xml.XmlElement prop, System.Collections.IDictionary context)
    {
      if (prop == null) return null;

      XNamedProperty result = new XNamedProperty();
      result.Read(prop, context);

      return result;
    }
  }
}
