/*
 * Takes exactly one operand, converts its value to a string if needed, and returns the result of
 * Zip.FromZippedBase64UTF8Str on that string. Any other operand count throws.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
    public class XUnZip : XFunction {
        public XUnZip() {
        }
        public XUnZip(object zipped) {
            AddOperands(zipped);
        }
        protected override object getvalue(IDictionary context) {
            if (Operands.Count != 1) throw new Exception("UnZip skal have 1 argument");
            object o = this[0].Get(context);
            // Convert.ChangeType needs an IConvertible value such as a number, and other types
            // throw InvalidCastException.
            if (!(o is string)) o = Convert.ChangeType(o, typeof(string));

            return dk.dalvilix.Util.Zip.FromZippedBase64UTF8Str((string)o);
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("not implementet");
        }
    }
}
