using dk.dalvilix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;

namespace dk.dalvilix.sentinel.Models.SentinelSchema {
    public class IndexColumn {
        public string FieldName { get; set; }
        public FieldOrders FieldOrder {get; set;}

        public static IndexColumn Read(XElement indexColumn) {
            if (indexColumn == null)
                return null;

            IndexColumn ic = new IndexColumn() {
                FieldName = (string) indexColumn.LElm("FieldName"),
                FieldOrder = (FieldOrders) Enum.Parse(typeof(FieldOrders), ((string) indexColumn.LElm("FieldOrder")).ToUpper()) 
            };

            return ic;
        }

        public static IndexColumn Create(string fieldName) {
            return Create(fieldName, FieldOrders.ASCENDING);
        }

        public static IndexColumn Create(string fieldName, FieldOrders fieldOrder) {
            IndexColumn ic = new IndexColumn() {
                FieldName = fieldName,
                FieldOrder = fieldOrder
            };
            return ic;
        }


        public XElement Write() {
            XElement e = new XElement("IndexColumn",
                new XElement("FieldName", FieldName),
                new XElement("FieldOrder", FieldOrder.ToString().ToLower())
            );
            return e;
        }
    }

    public class IndexColumns : List<IndexColumn> {
        public static IndexColumns Read(XElement indexColumns) {
            if (indexColumns == null)
                return null;
            var cols = new IndexColumns();
            foreach (var e in indexColumns.LElms("IndexColumn")) {
                cols.Add(IndexColumn.Read(e));                
            }
            return cols;
        }

        public XElement Write() {
            XElement e = new XElement("IndexColumns");
            foreach (var ic in this) {
                e.Add(ic.Write());
            }
            return e;
        }


        public static IndexColumns Create(IEnumerable<IndexColumn> indexColumns) {
            IndexColumns ics = new IndexColumns();
            ics.AddRange(indexColumns);
            return ics;
        }
    }
}
