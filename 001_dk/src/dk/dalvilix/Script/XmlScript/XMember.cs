/*
 * Evaluates an element and then a collection against the same context and returns what the base
 * class Member helper gives for them; any operand count other than two throws.
 */
namespace dk.dalvilix.Script.XmlScript {

  public class XMember : XFunction {
    public XMember() {
    }
    public XMember(object elm, object collection) {
      AddOperands(elm, collection);
    }

    protected override object getvalue(System.Collections.IDictionary context) {
      if (Operands.Count != 2) throw new System.Exception("Member skal have 2 argumenter");
      object elm = this[0].Get(context);
      object collection = this[1].Get(context);
      return Member(elm, collection);
    }


    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.Write("not implementet");
    }
  }
}
