/*
 * Tells the ISentinelServerService in the script context to synchronize with the central server,
 * and always evaluates to null. The only operand, onlydata, is converted with XBool.ConvertValue
 * and defaults to true when omitted.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript {
    public class XSynchronizeWithCentralServer : XFunction {
        public XSynchronizeWithCentralServer() {
        }
        public XSynchronizeWithCentralServer(object onlydata) {
            AddOperands(onlydata);
        }
        public override string getoperandname(int i) {
            switch (i) {
                case 0: return "onlydata";
                default: return null;
            }
        }
        protected virtual bool getOnlyData(IDictionary context) {
            // With no operand the flag is true, so a bare call synchronizes with onlydata set;
            // subclasses can override this.
            if (Operands.Count < 1) return true;
            return XBool.ConvertValue(this[0].Get(context));
        }

        protected override object getvalue(IDictionary context) {
            ISentinelServerService sql = ContextHelper.AsContext(context).GetService<ISentinelServerService>();
            if (sql == null) throw new Exception("XSynchronizeWithCentralServer can't retrieve ISqlService");
            sql.SynchronizeWithCentralServer(getOnlyData(context));
            return null;
        }

        internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.WriteLine("XSqlQuery not implemented");
        }

        /// <summary>
        /// Supplies three alternative names for this function.
        /// </summary>
        protected override IEnumerable<string> GetNames() {
            yield return "SynchronizeWithCentralServer";
            yield return "Synch";
            yield return "Syncronize";
        }
    }
}
