using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using dk.dalvilix.sentinel.Models.SentinelSchema.Runtime;
using dk.dalvilix.Util;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
	/// <summary>
	/// Control definition read from XML: ControlType picks the runtime class and the other child
	/// elements become named properties.
	/// </summary>
	public class XControlType : ControlsOwnerType
  {
    public string ControlType { get; private set; }

    Lazy<List<XNamedProperty>> props { get; set; }
    public List<XNamedProperty> Props { get { return props.Get(); } }

    Lazy<Dictionary<string, XNamedProperty>> name2Prop { get; set; }
    public Dictionary<string, XNamedProperty> Name2Prop { get { return name2Prop.Get(); } }

    protected override void internalRead()
    {
      base.internalRead();
      ControlType = dk.dalvilix.Util.XmlUtil.Value(Node, "ControlType", (string)null, ReadContext);

      // Properties are parsed only on first use, after Node and ReadContext have been set by the
      // base read.
      props = new Lazy<List<XNamedProperty>>(createProps);
      name2Prop = new Lazy<Dictionary<string, XNamedProperty>>(createName2Prop);
    }

    private Dictionary<string, XNamedProperty> createName2Prop()
    {
      // Names match case-insensitively. Two child elements whose names differ only in case make
      // ToDictionary throw.
      return Props.ToDictionary(np => np.Name, StringComparer.InvariantCultureIgnoreCase);
    }

    public XNamedProperty this[string name]
    {
      get
      {
        // An unknown name gives null instead of throwing.
        if (!Name2Prop.ContainsKey(name)) return null;

        return Name2Prop[name];
      }
    }

    /// <summary>
    /// Every child element not marked as a non-property becomes a property, in document order.
    /// </summary>
    List<XNamedProperty> createProps()
    {
      List<XNamedProperty> result = new List<XNamedProperty>();
      foreach (var child in Element.ChildNodes)
      {
        System.Xml.XmlElement childelm = child as System.Xml.XmlElement;
        if (childelm != null)
          if (!IsNonProperty(childelm.Name))
            result.Add(XNamedProperty.Create(childelm, ReadContext));
      }

      return result;
    }

    public override bool IsNonProperty(string nodename)
    {
      return base.IsNonProperty(nodename) ;
    }

    public static XControlType Create(System.Xml.XmlElement control, System.Collections.IDictionary context)
    {
      if (control == null) return null;

      XControlType result = new XControlType();
      result.Read(control, context);

      return result;
    }

    public T Get<T>(string name, T def, System.Collections.IDictionary RuntimeContext)
    {
      return (T)Get(name, def, typeof(T), RuntimeContext);
    }
    
    /// <summary>
    /// Any failure, including a missing property or a value that will not convert, returns def.
    /// </summary>
    public object Get(string name, object def, Type type, System.Collections.IDictionary RuntimeContext)
    {
      try
      {
        XNamedProperty val = this[name];
        if (val == null) return def;

        return val.Value(def, type, RuntimeContext);
      }
      catch (Exception)
      {
        return def;
      }
    }

    public override dk.dalvilix.sentinel.Models.SentinelSchema.Runtime.RuntimeObject CreateInstance(System.Collections.IDictionary RuntimeContext)
    {
      return CreateRuntimeControl(RuntimeContext);
    }

    /// <summary>
    /// Initialize runs here, right after construction, so callers get a ready control.
    /// </summary>
    public Runtime.RuntimeControl CreateRuntimeControl(System.Collections.IDictionary RuntimeContext)
    {
      Runtime.RuntimeControl result = GetNewRuntimeControl(RuntimeContext);
      result.Initialize();
      return result;
    }

    private Runtime.RuntimeControl GetNewRuntimeControl(System.Collections.IDictionary RuntimeContext)
    {
      switch (this.ControlType)
      {
        case "Form": return new RuntimeForm(this, RuntimeContext);
        case "Panel": return new RuntimePanel(this, RuntimeContext);
        case "GroupBox": return new RuntimeGroupBox(this, RuntimeContext);
        case "TextBox": return new RuntimeTextBox(this, RuntimeContext);
        case "CheckBox": return new RuntimeCheckBox(this, RuntimeContext);
        case "ComboBox": return new RuntimeComboBox(this, RuntimeContext);
        case "RadioButton": return new RuntimeRadioButton(this, RuntimeContext);
        case "Button": return new RuntimeButton(this, RuntimeContext);
        case "Label": return new RuntimeLabel(this, RuntimeContext);
        case "TabControl": return new RuntimeTabControl(this, RuntimeContext);
        case "TabPage": return new RuntimeTabPage(this, RuntimeContext);
        case "PictureBox": return new RuntimePictureBox(this, RuntimeContext);
        case "WebBrowser": return new RuntimeWebBrowser(this, RuntimeContext);
        case "DateTimePicker": return new RuntimeDateTimePicker(this, RuntimeContext);

        // Any other name is looked up as a class in the Runtime namespace and needs a constructor
        // taking this definition and the context. An unknown name makes Type.GetType return null,
        // and Activator then throws.
        default: return Activator.CreateInstance(Type.GetType("dk.dalvilix.sentinel.Models.SentinelSchema.Runtime." + this.ControlType), this, RuntimeContext) as RuntimeControl;
      }
    }
  }
}
