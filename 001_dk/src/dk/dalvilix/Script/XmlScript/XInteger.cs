/*
 * A literal int, parsed from the element text.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Globalization;

namespace dk.dalvilix.Script.XmlScript {
    public class XInteger : XConstant<int> {
        public XInteger() {
        }
        public XInteger(string value) { setval(value); }
        public XInteger(int val) { Value = val; }
        public override void setval(string val) {
            Value = int.Parse(val, CultureInfo.InvariantCulture);
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write(Value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
