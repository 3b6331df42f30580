using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
  /// <summary>
  /// Giver mulighed for at bruge nedenstående <>AttrName="AttrRef"</> og angive formålet i stedet for største forskel
  /// er tilføjet en Keyname vi plejer at evaluere til en string
  /// 
  /// <Var name='Jordbids'>
  ///   <JB>
  ///     <Sejrer>
  ///       <AdditionAF>
  ///         <param name="numbers">
  ///           <Wrapper_Bud type="dt:FeltDataType_Money" byref="true" format="-,-.00">
  ///    
  /// </summary>
  public class XNamedVar : XVar {
    public string Keyname { get; private set; }

    public override string getoperandname(int i) {
      switch (i) {
        case 0: return "value";
        default: return null;
      }
    }

    public XNamedVar(string keyname) {
      Keyname = keyname;
    }
    public XNamedVar(string keyname, object value)
      : this(keyname) {
      AddOperands(value);
    }

    //vi bruger keyname som navn på var i stedet for getkey
    protected override object getkey(System.Collections.IDictionary context) {
      return Keyname;
    }

    //om der skal læses en ekstra værdi fra items
    protected override bool hasval(System.Collections.IDictionary context) {
      return (Operands.Count > 0);
    }
    //den ekstra værdi hvis den findes...
    protected override object getval(System.Collections.IDictionary context) {
      return this[0].Get(context);
    }

    protected override System.Collections.Generic.IEnumerable<string> GetNames() {
      yield return "Var";
      yield return "NamedVar";
    }

    /// <summary>
    /// Serializes Keyname as the name attribute so the variable keeps its name when read back from
    /// XML.
    /// </summary>
    protected override System.Collections.Generic.IEnumerable<object> GetHardCodedOperands() {
      yield return new XAttribute("name", Keyname);
    }

    /// <summary>
    /// XVar.Ref would take this[0], which here is the value rather than the name, so this version
    /// rebuilds the variable from Keyname.
    /// </summary>
    public override XVar Ref { get { return new XNamedVar(Keyname);} }

  }
}
