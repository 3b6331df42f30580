/*
 * Script node that passes the DataRecord from operand 0 to SqlInsertOrUpdate on the
 * ISentinelSqlService from the script context and returns its result. Whether a row is inserted or
 * updated is left to that service call; this node makes no such choice.
 */
using System;
using System.Collections.Generic;
using dk.dalvilix.Popup;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    public class XSqlInsertOrUpdate : XFunction
    {
        public XSqlInsertOrUpdate() { }
        public XSqlInsertOrUpdate(object datarecord)
        {
            AddOperands(datarecord);
        }
        public override string getoperandname(int i)
        {
            if (i == 0)
                return "datarecord";
            return null;
        }
        protected virtual DataRecord getDataRecord(IDictionary context)
        {
            if (Operands.Count < 1)
                throw new Exception("XSqlInsertOrUpdate skal have en DataRecord som første argument");
            return (DataRecord)(this[0].Get(context));
        }

        protected override object getvalue(IDictionary context)
        {
            // Order is service lookup, then record evaluation, then the call, so a missing service
            // throws before operand 0 runs.
            ISentinelSqlService sqlservice = ContextHelper.AsContext(context).GetService<ISentinelSqlService>();
            if (sqlservice == null)
                throw new Exception("XSqlInsertOrUpdate can't retrieve ISqlService");
            return sqlservice.SqlInsertOrUpdate(getDataRecord(context));
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.WriteLine("XSqlInsertOrUpdate not implemented");
        }
    }
}
