/*
 * Script node with the same operands as XSqlQuery, a table name in operand 0 and a query in
 * operand 1, both cast to string. It calls SqlQuerySingle on the ISentinelSqlService from the
 * script context instead and returns that result unchanged.
 */
using System;
using System.Collections.Generic;
using dk.dalvilix.Popup;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;

namespace dk.dalvilix.Script.XmlScript
{
        public class XSqlQuerySingle : XFunction
        {
            public XSqlQuerySingle() { }
            public XSqlQuerySingle(object tablename, object query)
            {
                AddOperands(tablename, query);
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
            /// <summary>
            /// Virtual, like getQuery, so a subclass can supply a fixed table name without operand
            /// 0 being evaluated.
            /// </summary>
            protected virtual String getTablename(IDictionary context)
            {
                if (Operands.Count < 1)
                    throw new Exception("XSqlQuerySingle skal have et tabelnavn som første argument");
                return (String)(this[0].Get(context));
            }
            protected virtual String getQuery(IDictionary context)
            {
                if (Operands.Count < 2)
                    throw new Exception("XSqlQuerySingle skal have en query som andet argument");
                return (String)(this[1].Get(context));
            }

            protected override object getvalue(IDictionary context)
            {
                // The service is resolved first; then the table name and the query are evaluated
                // left to right as arguments, so an exception from either leaves the service
                // uncalled.
                ISentinelSqlService sqlservice = ContextHelper.AsContext(context).GetService<ISentinelSqlService>();
                if (sqlservice == null)
                    throw new Exception("XSqlQuerySingle can't retrieve ISqlService");
                return sqlservice.SqlQuerySingle(getTablename(context), getQuery(context));
            }

            internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
            {
                w.WriteLine("XSqlQuerySingle not implemented");
            }
        }
}
