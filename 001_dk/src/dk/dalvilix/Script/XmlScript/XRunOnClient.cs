/*
 * Runs part of a script on the server, then hands a second script to a client through
 * ISentinelServerService. Operand 0 lists variable names, and operand 1 is evaluated against a
 * SubContext built from those names. Operand 2 is never evaluated: its raw XML node is sent
 * together with the SubContext's LocalVars.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;


namespace dk.dalvilix.Script.XmlScript {
    public class XRunOnClient : XFunction {
        public XRunOnClient() {
        }
        public XRunOnClient(object serverscript, object clientvarnames, object clientscript) {
            AddOperands(clientvarnames, serverscript, clientscript);
        }
        public override string getoperandname(int i) {
            switch (i) {
                case 0: return "clientvars";
                default: return null;
            }
        }
        protected override object getvalue(IDictionary context) {
            // Exactly three operands are required, and the count is checked before the service
            // lookup.
            if (Operands.Count != 3) throw new Exception("RunOnClient needs 3 arguments [localvars],[serverscript],[clientscript]");
            ISentinelServerService server = ContextHelper.AsContext(context).GetService<ISentinelServerService>();
            if (server == null) throw new Exception("RunOnClient can't retrieve ISentinelServerService");
            string[] cv = GetClientVars(context);
            SubContext myContext = new SubContext(cv, context, false);
            // This must run before LocalVars is read below, because the client receives whatever
            // the server script left in the subcontext. The script's own return value is
            // discarded.
            RunServerScript(myContext);
            return server.RunOnClient(myContext.LocalVars, GetClientScript());
        }

        private System.Xml.XmlNode GetClientScript() {
            return this[2].Node;
        }

        private void RunServerScript(SubContext subContext) {
            this[1].Get(subContext);
        }

        private string[] GetClientVars(IDictionary context) {
            string[] cv;
            // The operand must evaluate to a string or null, since the cast rejects other types.
            string localvars = (string)this[0].Get(context);
            if (localvars == null) {
                cv = new string[0];
            } else {
                // The text is split on commas as written, so "a,b" gives a and b, while "a, b"
                // keeps the space in front of b.
                cv = localvars.Split(new char[] { ',' });
            }
            return cv;
        }

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.WriteLine("XRunOnClient not implemented");
        }
    }
}
