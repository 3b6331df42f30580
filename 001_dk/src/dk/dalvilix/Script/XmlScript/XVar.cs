using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
  ///<summary><para>Målet med XVar er at repræsentere en variabel i scriptet og få den lagret i Context dictionary, som scriptet eksekveres i</para>
  /// <para>XVar bruges til dynamiske variable dvs vi pt. accepterer at operandet til en variabel også kan være et XElement</para>
  /// <para> hvorved variablens navn kan ændre sig under kørslen.</para>
  /// </summary>
  public class XVar : XFunction {

    public XVar() {
    }
    public XVar(object name) {
      AddOperands(name);
    }
    public XVar(object name, object value) : this(name) {
      AddOperands(value);
    }
    public override string getoperandname(int i) {
      switch (i) {
        case 0: return "name";
        case 1: return "value";
        default: return null;
      }
    }

    /// <summary>
    /// The key can be any object, not only a string; the context dictionary decides how keys
    /// compare.
    /// </summary>
    protected virtual object getkey(System.Collections.IDictionary context) {
      if (Operands.Count < 1) throw new Exception("Var skal have mindst 1 argument (navnet på variablen)");

      return this[0].Get(context);

    }

    //om der skal læses en ekstra værdi fra items
    protected virtual bool hasval(System.Collections.IDictionary context) {
      return (Operands.Count > 1);
    }
    //den ekstra værdi hvis den findes...
    protected virtual object getval(System.Collections.IDictionary context) {
      return this[1].Get(context);
    }



    /// <summary>
    /// With a second operand this works as an assignment and then a read: the value is stored first
    /// and then returned from the context.
    /// </summary>
    protected override object getvalue(System.Collections.IDictionary context) {
      object key = getkey(context);

      //hvis der er en operand til at bestemme værdien af denne var.
      if (hasval(context)) {
        context[key] = getval(context);        
      };
     // For a missing key a Hashtable gives null, while other IDictionary implementations may
     // throw.
     return context[key];
    }
    protected override object setvalue(object o, System.Collections.IDictionary context) {
      object key = getkey(context);
      context[key] = o;
      return o;

    }

    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.Write("not implementet");
    }



		#region XF (xml function generators.
    public static XElement XF(XElement name, XElement setvalue = null) {
			return XFunction.XFunc("Var", name, setvalue);
		}
		public static XElement XF(string name, XElement setvalue = null) {
			return XFunction.XFunc("Var", XFunction.XNamedOp("name", name, false), setvalue);
		}
		public static XElement XF(string name, string setvalue, bool ensureRef = false) {
			return XFunction.XFunc("Var", XFunction.XNamedOp("name", name, false), XFunction.XNamedOp("value", setvalue, ensureRef));
		} 
    #endregion


    /// <summary>
    /// A new XVar that shares only the name operand, so using it never re-runs the value operand.
    /// </summary>
    public virtual XVar Ref { get { return new XVar(this[0]); } }

    /// <summary>
    /// Builds the expression Ref = Ref + value. The tree is only built here and runs when it is
    /// evaluated, so Inc on x gives x = x + 1.
    /// </summary>
    public XVar GenInc<T>(T value) {
      return Ref.Add<XVar>(Ref + XFunction.AsXFunc(value));
    }

    public XVar Inc { get { return GenInc(1); } }
    public XVar Dec { get { return GenInc(-1); } }

    /// <summary>
    /// The operators return a new expression and leave the operand unchanged, so x++ just rebinds x
    /// to the increment expression.
    /// </summary>
    public static XVar operator ++ (XVar a) {
      return a.Inc;
    }

    public static XVar operator -- (XVar a) {
      return a.Dec;
    }


  }
}
