/*
 * Evaluates a string operand and then a pattern operand and returns the base class Match helper's
 * result for the pair; exactly two operands are required.
 */
namespace dk.dalvilix.Script.XmlScript {
  public class XMatch : XFunction {
    public XMatch() {
    }

    public XMatch(object str, object pattern) {
      AddOperands(str, pattern);
    }

    protected override object getvalue(System.Collections.IDictionary context) {
      if (Operands.Count != 2) throw new System.Exception("Match skal have 2 argumenter");
      object str = this[0].Get(context);
      object pattern = this[1].Get(context);
      return Match(str, pattern);
    }


    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.Write("not implementet");
    }

    /// <summary>
    /// Builds the XML form: an element for the Match function with value and pattern as its two
    /// operands.
    /// </summary>
    public static System.Xml.Linq.XElement XF(System.Xml.Linq.XElement value, System.Xml.Linq.XElement pattern) {
      return XFunction.XFunc("Match", value, pattern);
    }
  }
}
