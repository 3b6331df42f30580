/*
 * A literal cursor, one of the standard cursors by name such as "Hand" or "WaitCursor".
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dk.dalvilix.Script.XmlScript {
    public class XCursor : XConstant<Cursor> {
        public XCursor() {
        }
        public XCursor(string value) { setval(value); }
        public XCursor(Cursor val) { Value = val; }
        public override void setval(string val) {
            Value = (Cursor)new CursorConverter().ConvertFromInvariantString(val);
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("new Cursor('" + ToString() + "')");
        }
        public override string ToString() {
            return new CursorConverter().ConvertToInvariantString(Value);
        }
        protected override IEnumerable<object> GetHardCodedOperands() {
            yield return ToString();
        }
    }
}
