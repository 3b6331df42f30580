/*
 * Script node that evaluates operand 0, casts it to a string statement and passes it to
 * SqlExecuteNonQuery on the ISentinelSqlService obtained from the script context through
 * ContextHelper, returning that call's result unchanged. getStatement is virtual, so a subclass
 * can supply the statement another way.
 */
using System;
using System.Collections.Generic;
using dk.dalvilix.Popup;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    public class XSqlExecuteNonQuery : XFunction
    {
        public XSqlExecuteNonQuery() { }
        public XSqlExecuteNonQuery(object sqlstatement)
        {
            AddOperands(sqlstatement);
        }
        public override string getoperandname(int i)
        {
            if (i == 0)
                return "statement";
            return null;
        }
        protected virtual String getStatement(IDictionary context)
        {
            if (Operands.Count < 1)
                throw new Exception("SqlExecuteNonQuery skal have statement som første argument");
            return (String)this[0].Get(context);
        }

        protected override object getvalue(IDictionary context)
        {
            // The service is looked up before the statement is evaluated, so a context without the
            // service throws without running operand 0.
            ISentinelSqlService sqlservice = ContextHelper.AsContext(context).GetService<ISentinelSqlService>();
            if (sqlservice == null)
                throw new Exception("SqlExecuteNonQuery can't retrieve ISqlService");
            return sqlservice.SqlExecuteNonQuery(getStatement(context));
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.WriteLine("XSqlExecuteNonQuery not implemented");
        }
    }
}
