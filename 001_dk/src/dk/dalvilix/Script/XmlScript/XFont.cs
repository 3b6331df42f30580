/*
 * A literal font in the form FontConverter reads and writes, such as "Arial, 10pt, style=Bold".
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace dk.dalvilix.Script.XmlScript {
    public class XFont : XConstant<Font> {
        public XFont() {
        }
        public XFont(string value) { setval(value); }
        public XFont(Font val) { Value = val; }
        public override void setval(string val) {
            Value = (Font)new FontConverter().ConvertFromInvariantString(val);
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("new Font('" + ToString() + "')");
        }
        public override string ToString() {
            return new FontConverter().ConvertToInvariantString(Value);
        }
        protected override IEnumerable<object> GetHardCodedOperands() {
            yield return ToString();
        }
    }
}
