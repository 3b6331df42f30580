using System;
using System.Collections;

using System.Xml;

using System.Collections.Generic;

using dk.dalvilix.Util;


using dk.dalvilix.Script.XmlScript;

using System.Windows.Forms;



using dk.dalvilix.DBKit;
using dk.dalvilix.Sentinel.WinEditorControls;
using dk.dalvilix.Sentinel.WinEditors;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class Request
    {
        public string TableName { get; private set; }
        public Lazy<ColumnDefinitions> ColumnDefs { get; private set; }

        public string QueryFormat { get; private set; }

        public Lazy<TableDefinition> TableDef { get; private set; }

        public TableDefinition CreateTableDefiniton()
        {
            return new TableDefinition { TableName = TableName, ColumnDefinitions = ColumnDefs.Get() };
        }

        public static Request Create(XmlElement request, IDictionary context)
        {
            if (request == null)
                return null;

            var r = new Request();
            r.Read(request, context);
            return r;
        }

        public Request()
        {
            TableDef = new Lazy<TableDefinition>(() => CreateTableDefiniton());
        }

        public void ReadFromElm(XmlElement request, IDictionary context)
        {
            Node = request;
            TableName = request.Value("TableName", "", context);

            ColumnDefs = new Lazy<ColumnDefinitions>(() => this.CreateColumnDefinitions());
            QueryFormat = request.Value("Query", "", context);
        }

        public void Read(XmlNode node, IDictionary context)
        {
            ReadFromElm(node as XmlElement, context);
        }

        public XmlNode Node { get; private set; }

        public XmlElement Element { get { return Node as XmlElement; } }

        public ColumnDefinitions CreateColumnDefinitions()
        {
            var colDefs = Node.Element("ColumnDefinitions");
            if (colDefs == null)
                return null;

            return ColumnDefinitions.Read(colDefs.AsXElement());
        }

        public string QueryStmt(IDictionary context, string ydernr, string initialer, string cpr, string tabel, string db_id, int s_id, bool virt, string kode)
        {
            var s = QueryFormat.Replace("{DB_Id}", db_id)
                               .Replace("{DB_ID}", db_id)
                               .Replace("{YDERNR}", ydernr)
                               .Replace("{INITIALER}", initialer)
                               .Replace("{CPR}", cpr)
                               .Replace("{TABELNAVN}", tabel)
                               .Replace("{S_ID}", (string)$"{s_id}")
                               .Replace("{VIRTUAL}", virt ? "1" : "0")
                               .Replace("{KODE}", kode)
                               .Replace("{NOW}", Utility.UtilityClass.DateTimeToSqlDB(DateTime.Now));

            return s;
        }

    }
}
