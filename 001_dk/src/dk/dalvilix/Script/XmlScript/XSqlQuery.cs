/*
 * Script node that evaluates a table name from operand 0 and a query text from operand 1, both
 * cast to string, and returns whatever SqlQuery on the ISentinelSqlService from the script context
 * returns. The two getters are virtual, so a subclass can fix either value.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    public class XSqlQuery : XFunction
    {
        public XSqlQuery() { }
        public XSqlQuery(object tablename,object query)
        {
            AddOperands(tablename,query);
        }
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "tablename";
                case 1:
                    return "query";
                default:
                    return null;
            }
        }
        protected virtual String getTablename(IDictionary context)
        {
            // Each getter checks only the operand it reads, so a node with only a table name fails
            // in getQuery.
            if (Operands.Count < 1)
                throw new Exception("SqlQuery skal have et tabelnavn som første argument");
            return (String)(this[0].Get(context));
        }
        protected virtual String getQuery(IDictionary context)
        {
            if (Operands.Count < 2)
                throw new Exception("SqlQuery skal have en query som andet argument");
            return (String)(this[1].Get(context));
        }

        protected override object getvalue(IDictionary context)
        {
            // Nothing is evaluated until the service is found; then the table name is evaluated
            // before the query, following argument order.
            ISentinelSqlService sqlservice = ContextHelper.AsContext(context).GetService<ISentinelSqlService>();
            if (sqlservice == null)
                throw new Exception("XSqlQuery can't retrieve ISqlService");
            return sqlservice.SqlQuery(getTablename(context),getQuery(context));
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.WriteLine("XSqlQuery not implemented");
        }
    }
}
