/*
 * Evaluates an assignment node: the right operand's value is computed first, then written through
 * the left operand's Set, and that same value is returned, so an assignment can itself serve as an
 * operand of another node.
 */
namespace dk.dalvilix.Script.XmlScript {
  public class XAssign : XFunction {
    public XAssign() {
    }
    public XAssign(object lhs, object rhs) {
      AddOperands(lhs,rhs);
    }
    public override string getoperandname(int i) {
      switch (i) {
        case 0: return "lhs";
        case 1: return "rhs";
        default: return null;
      }
    }
    protected override object getvalue(System.Collections.IDictionary context) {
      //funktionen forventer et navn som skal være lvalue og et objekt som første og anden argument
      if (Operands.Count!=2) throw new System.Exception("Assign skal have 2 argumenter");
      
      // The left operand is never read with Get; it must be a node whose Set stores a value, as a
      // variable node does.
      XFunction var=this[0];
      object obj=this[1].Get(context);
      
      var.Set(obj, context);

       
      return obj;
    }

    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      this[0].AsString(w, options, context);
      w.Write(" = ");      
      this[1].AsString(w, options, context);
    }
    protected override System.Collections.Generic.IEnumerable<string> GetNames() {
      yield return "Set";
      yield return "Assign";
    }
  }
}
