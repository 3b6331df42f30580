/*
 * Evaluates an element and then a collection against the same context and returns the base class
 * NotMember helper's result; exactly two operands are required, checked before anything is
 * evaluated.
 */
namespace dk.dalvilix.Script.XmlScript {

  public class XNotMember : XFunction {
    public XNotMember() {
    }
    public XNotMember(object elm, object collection) {
      AddOperands(elm, collection);
    }

    protected override object getvalue(System.Collections.IDictionary context) {
      if (Operands.Count != 2) throw new System.Exception("NotMember skal have 2 argumenter");
      object elm = this[0].Get(context);
      object collection = this[1].Get(context);
      return NotMember(elm, collection);
    }


    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.Write("not implementet");
    }
  }
}
