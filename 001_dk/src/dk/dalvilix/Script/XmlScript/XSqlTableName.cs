/*
 * Script node that reads the tablename field of the DataRecord evaluated from operand 0; unlike
 * the other SQL nodes, it uses no SQL service. XF builds its XML element named SqlTableName, with
 * the record as a datarecord operand.
 */
using System;
using System.Collections.Generic;
using dk.dalvilix.Popup;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;
using System.Xml.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    public class XSqlTableName : XFunction
    {
        public XSqlTableName() { }
        public XSqlTableName(object datarecord)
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
                throw new Exception("XSqlTableName skal have en dataRecord som første argument");
            return (DataRecord)(this[0].Get(context));
        }

        protected override object getvalue(IDictionary context)
        {
            // A null record throws when the field is read, and a value that is not a DataRecord
            // fails the cast in getDataRecord.
            return getDataRecord(context).tablename;
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.WriteLine("XSqlInsert not implemented");
        }

        public static XElement XF(object datarecord)
        {
            // The operand name datarecord matches what getoperandname reports for operand 0.
            return XFunction.XFunc("SqlTableName", XFunction.XNamedOpOrOperand("datarecord",datarecord));
        }

    }
}
