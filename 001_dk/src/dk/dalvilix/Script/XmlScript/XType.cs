/*
 * A literal type, named by its full name (or assembly-qualified name). A full name is looked up in
 * every loaded assembly, so "System.Windows.Forms.Button" is found as well as "System.String".
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript {
    public class XType : XConstant<Type> {
        public XType() {
        }
        public XType(string value) { setval(value); }
        public XType(Type val) { Value = val; }
        public override void setval(string val) {
            val = val.Trim();
            Type type = Type.GetType(val);
            if (type == null) {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                    type = assembly.GetType(val);
                    if (type != null) break;
                }
            }
            if (type == null) throw new Exception("Ukendt type: " + val);
            Value = type;
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("typeof(" + Value.FullName + ")");
        }
        protected override IEnumerable<object> GetHardCodedOperands() {
            yield return Value.FullName;
        }
    }
}
