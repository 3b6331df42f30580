/*
 * Takes exactly one operand, converts its value to a string if needed, and returns the result of
 * Zip.ToZippedBase64UTF8Str on that string. Any other operand count throws.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
    public class XZip : XFunction {
        public XZip() {
        }
        public XZip(object unzipped) {
            AddOperands(unzipped);
        }
        protected override object getvalue(IDictionary context) {
            if (Operands.Count != 1) throw new Exception("Zip skal have 1 argument");
            object o = this[0].Get(context);
            // Convert.ChangeType needs an IConvertible value such as a number, and other types
            // throw InvalidCastException.
            if (!(o is string)) o = Convert.ChangeType(o, typeof(string));

            return dk.dalvilix.Util.Zip.ToZippedBase64UTF8Str((string)o);
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("not implementet");
        }
    }
}
