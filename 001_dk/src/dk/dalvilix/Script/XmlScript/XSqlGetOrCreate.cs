/*
 * Script node that evaluates a table name from operand 0 and a query from operand 1, both cast to
 * string, and returns the result of SqlGetOrCreate on the ISentinelSqlService taken from the
 * script context. getTablename and getQuery are virtual, and each checks only for its own operand.
 */
using System;
using System.Collections.Generic;
using dk.dalvilix.Popup;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    public class XSqlGetOrCreate : XFunction
    {
        public XSqlGetOrCreate() { }
        public XSqlGetOrCreate(object tablename,object query)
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
        /// <summary>
        /// The cast throws if operand 0 evaluates to something other than a string.
        /// </summary>
        protected virtual String getTablename(IDictionary context)
        {
            if (Operands.Count < 1)
                throw new Exception("XSqlGetOrCreate skal have et tabelnavn som første argument");
            return (String)(this[0].Get(context));
        }
        protected virtual String getQuery(IDictionary context)
        {
            if (Operands.Count < 2)
                throw new Exception("XSqlGetOrCreate skal have en query som andet argument");
            return (String)(this[1].Get(context));
        }

        protected override object getvalue(IDictionary context)
        {
            // After the service check, arguments are evaluated left to right: the table name
            // first, then the query, so a missing query operand throws only after operand 0 has
            // run.
            ISentinelSqlService sqlservice = ContextHelper.AsContext(context).GetService<ISentinelSqlService>();
            if (sqlservice == null)
                throw new Exception("XSqlGetOrCreate can't retrieve ISqlService");
            return sqlservice.SqlGetOrCreate(getTablename(context),getQuery(context));
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.WriteLine("XSqlGetOrCreate not implemented");
        }
    }
}
