using System;
using System.IO;

using System.Linq;

using System.Collections.Generic;

using System.Xml.Linq;
using dk.dalvilix.Util;


using dk.dalvilix.Script.XmlScript;

using System.Windows.Forms;



using dk.dalvilix.DBKit;
using dk.dalvilix.Sentinel.WinEditorControls;
using dk.dalvilix.Sentinel.WinEditors;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class TableDefinition
    {
        public virtual string TableName { get; set; }
        public ColumnDefinitions ColumnDefinitions { get; set; }
        public IndexDefinitions IndexDefinitions { get; set; }

        public bool IsLocal { get; set; }

        public Interfaces Interfaces { get; set; }

        public static TableDefinition Read(XElement tableDefinition)
        {
            if (tableDefinition == null)
                return null;

            return new TableDefinition()
            {
                TableName = (string)tableDefinition.LElm("TableName"),
                ColumnDefinitions = SentinelSchema.ColumnDefinitions.Read(tableDefinition.LElm("ColumnDefinitions")),
                IndexDefinitions = SentinelSchema.IndexDefinitions.Read(tableDefinition.LElm("IndexDefinitions")),
                IsLocal = (bool?)tableDefinition.LElm("IsLocal") ?? false,
                Interfaces = SentinelSchema.Interfaces.Read(tableDefinition.LElm("Interfaces")),
            };
        }

        public XElement Write()
        {
            var t = new XElement("TableDefinition");
            t.Add(new XElement("TableName", TableName));

            t.Add(this.ColumnDefinitions.Write());
            var ind = this.IndexDefinitions != null ? this.IndexDefinitions.Write() : null;
            if (ind != null)
            {
                t.Add(ind);
            }

            t.Add(new XElement("IsLocal", IsLocal));

            if (this.Interfaces != null)
            {
                t.AddIfNotNull(this.Interfaces.Write());
            }

            return t;
        }

        public Lazy<IndexDefinition> PrimKeyIndex { get; private set; }

        public TableDefinition()
        {
            PrimKeyIndex = new Lazy<IndexDefinition>(() => { return PrimKey2IndexDefinition(); });
        }

        public IndexDefinition PrimKey2IndexDefinition()
        {
            var primkeycolumns = ColumnDefinitions.PrimKeyColumns.Get();
            if (primkeycolumns == null || primkeycolumns.Count == 0)
                return null;

            return IndexDefinition.Create("PK_"+ TableName, TableName, true, 
                IndexColumns.Create(
                    primkeycolumns.Select((c) => { return IndexColumn.Create(c.FieldName); })));
        }
    }

    public class TableDefinitions : List<TableDefinition>
    {
        public InterfaceDefinitions InterfaceDefinitions { get; set; }

        public static TableDefinitions Read(XElement tableDefinitions)
        {
            if (tableDefinitions == null)
                return null;

            var tds = new TableDefinitions();

            foreach (var td in tableDefinitions.LElms("TableDefinition"))
            {
                tds.Add(TableDefinition.Read(td));
            }

            
            tds.InterfaceDefinitions = SentinelSchema.InterfaceDefinitions.Read(tableDefinitions.LElm("InterfaceDefinitions"));

            return tds;
        }

        public XElement Write()
        {
            var r = new XElement("TableDefinitions");

            foreach (var td in this)
            {
                r.Add(td.Write());
            }

            if (this.InterfaceDefinitions != null)
            {
                r.AddIfNotNull(this.InterfaceDefinitions.Write());
            }

            return r;
        }

        public Lazy<Dictionary<string, TableDefinition>> TableDefs { get; private set; }
        public Lazy<Dictionary<string, TableDefinition>> TableDefs_CI { get; private set; }

        public TableDefinitions()
        {
            TableDefs = new Lazy<Dictionary<string, TableDefinition>>(() => { return this.ToDictionary((td) => { return td.TableName; }); });
            TableDefs_CI = new Lazy<Dictionary<string, TableDefinition>>(() => { return this.ToDictionary((td) => { return td.TableName; }, StringComparer.OrdinalIgnoreCase); });
        }
    }
}
