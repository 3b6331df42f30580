/*
 * Builds an ArrayList holding each operand's evaluated value in operand order; with no operands
 * the list is empty.
 */
namespace dk.dalvilix.Script.XmlScript {

  public class XList : XFunction {
    public XList() {

    }

    public XList(params object[] items) {
      AddOperands(items);
    }

    protected override object getvalue(System.Collections.IDictionary context) {
      System.Collections.IList list = new System.Collections.ArrayList();

      // Every operand is evaluated, so the side effects of all items happen, in order.
      foreach (XFunction o in Operands) {
        list.Add(o.Get(context));
      }

      return list;
    }


    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.Write("not implementet");
    }
  }
}
