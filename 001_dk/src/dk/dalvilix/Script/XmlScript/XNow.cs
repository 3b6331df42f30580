/*
 * Evaluates to the current local DateTime on every read and renders as the expression new Date()
 * when written as text.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
    public class XNow : XFunction {
        protected override object getvalue(IDictionary context) {
            return DateTime.Now;
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("new Date()");
        }
    }
}
