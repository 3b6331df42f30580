/*
 * A literal float, parsed from the element text with a '.' as decimal point.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Globalization;

namespace dk.dalvilix.Script.XmlScript {
    public class XFloat : XConstant<float> {
        public XFloat() {
        }
        public XFloat(string value) { setval(value); }
        public XFloat(float val) { Value = val; }
        public override void setval(string val) {
            Value = float.Parse(val, CultureInfo.InvariantCulture);
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write(Value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
