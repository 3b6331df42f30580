/*
 * The null value, for null operands and the element "Null".
 */
using System.CodeDom.Compiler;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
    public class XNull : XFunction {
        protected override object getvalue(IDictionary context) {
            return null;
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("null");
        }
    }
}
