/*
 * Evaluates to null whatever its operands or context, and writes a fixed text when rendered as
 * script text.
 */
using System.CodeDom.Compiler;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
    public class XLog : XFunction {
        protected override object getvalue(IDictionary context) {

            return null;
        }

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("not implementet");
        }
    }
}
