/*
 * Evaluates two operands, x then y, and returns the base class UnEqual helper's result; it prints
 * as x != y, and GetNames yields UEQ and UnEqual.
 */
namespace dk.dalvilix.Script.XmlScript {
  public class XUnEqual : XFunction {
    public XUnEqual() {

    }

    public XUnEqual(object x, object y) {
      AddOperands(x, y);
    }

    public override string getoperandname(int i) {
      switch (i) {
        case 0: return "x";
        case 1: return "y";
        default: return null;
      }
    }
    protected override object getvalue(System.Collections.IDictionary context) {
      if (Operands.Count != 2) throw new System.Exception("UnEqual skal have 2 argumenter");
      object x = this[0].Get(context);
      object y = this[1].Get(context);
      return UnEqual(x, y);
    }

    /// <summary>
    /// Each side is rendered by its own AsString, with no parentheses added around either side.
    /// </summary>
    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      this[0].AsString(w, options, context);
      w.Write(" != ");
      this[1].AsString(w, options, context);
    }

    protected override System.Collections.Generic.IEnumerable<string> GetNames() {
      yield return "UEQ";
      yield return "UnEqual";
    }
  }
}
