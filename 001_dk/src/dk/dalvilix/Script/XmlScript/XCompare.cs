/*
 * Compares two operands: exactly two are required, both are evaluated in order against the same
 * context, and the pair goes to the base class Compare helper, whose result is returned unchanged.
 */
namespace dk.dalvilix.Script.XmlScript {
  public class XCompare : XFunction {
    public XCompare() {

    }

    public XCompare(object op1, object op2) {
      AddOperands(op1, op2);
    }

    protected override object getvalue(System.Collections.IDictionary context) {
      if (Operands.Count != 2) throw new System.Exception("Compare skal have 2 argumenter");
      object obj1 = this[0].Get(context);
      object obj2 = this[1].Get(context);
      return XFunction.Compare(obj1, obj2);
    }


    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.Write("not implementet");
    }
  }
}
