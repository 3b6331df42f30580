/*
 * Evaluates a string operand and then a pattern operand and returns the base class NotMatch
 * helper's result for the pair; any operand count other than two throws before evaluation.
 */
namespace dk.dalvilix.Script.XmlScript {
  public class XNotMatch : XFunction {
    public XNotMatch() {
    }

    public XNotMatch(object str, object pattern) {
      AddOperands(str, pattern);
    }

    protected override object getvalue(System.Collections.IDictionary context) {
      if (Operands.Count != 2) throw new System.Exception("NotMatch skal have 2 argumenter");
      object str = this[0].Get(context);
      object pattern = this[1].Get(context);
      return NotMatch(str, pattern);
    }


    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.Write("not implementet");
    }

  }
}
