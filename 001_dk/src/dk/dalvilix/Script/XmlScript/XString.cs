/*
 * A literal string. Element text and plain attribute values are read into it unchanged, and it is
 * written back as element text.
 */
using System.CodeDom.Compiler;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
    public class XString : XConstant<string> {
        public XString() {
        }
        public XString(string val) { Value = val; }
        public override void setval(string val) {
            Value = val;
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("\"" + Value + "\"");
        }
    }
}
