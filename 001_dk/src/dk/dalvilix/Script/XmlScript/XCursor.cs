/*
 * A literal cursor, one of the standard cursors of Cursors by name, such as "Hand" or "WaitCursor".
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace dk.dalvilix.Script.XmlScript {
    public class XCursor : XConstant<Cursor> {
        public XCursor() {
        }
        public XCursor(string value) { setval(value); }
        public XCursor(Cursor val) { Value = val; }
        public override void setval(string val) {
            Value = (Cursor)typeof(Cursors).GetProperty(val.Trim(), BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase).GetValue(null, null);
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("new Cursor('" + ToString() + "')");
        }
        public override string ToString() {
            return typeof(Cursors).GetProperties(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(p => Equals(p.GetValue(null, null), Value))?.Name;
        }
        protected override IEnumerable<object> GetHardCodedOperands() {
            yield return ToString();
        }
    }
}
