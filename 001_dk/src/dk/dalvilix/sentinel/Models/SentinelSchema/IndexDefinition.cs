/*
 * Converts index metadata between the in-memory model and XML, one IndexDefinition element at a
 * time or as a list. Read builds objects from named child elements, and Write emits the same
 * element names, so the output keeps the shape Read expects. The list's Write gives no element at
 * all for an empty list.
 */
using dk.dalvilix.Util;
using dk.winformsui.FlexControlsAndNet;
using System.Collections.Generic;
using System.Xml.Linq;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class IndexDefinition
    {
        public string IndexName { get; set; }

        public string TableName { get; set; }

        public bool IndexUnique { get; set; }

        public IndexColumns IndexColumns { get; set; }

        /// <summary>
        /// Returns null for a null element. A missing IndexUnique element yields false through
        /// GetValueOrDefault.
        /// </summary>
        public static IndexDefinition Read(XElement indexDefinition)
        {
            if (indexDefinition == null) return null;
            return new IndexDefinition()
            {
                IndexName = (string)Extensions.LElm(indexDefinition, "IndexName"),
                TableName = (string)Extensions.LElm(indexDefinition, "TableName"),
                IndexUnique = ((bool?)Extensions.LElm(indexDefinition, "IndexUnique")).GetValueOrDefault(),
                IndexColumns = IndexColumns.Read(Extensions.LElm(indexDefinition, "IndexColumns")),
            };
        }

        /// <summary>
        /// IndexColumns.Write() is called without a null check, so IndexColumns must be set before
        /// writing.
        /// </summary>
        public XElement Write()
        {
            return new XElement("IndexDefinition",
                new XElement("IndexName", IndexName),
                new XElement("TableName", TableName),
                new XElement("IndexUnique", IndexUnique),
                IndexColumns.Write());
        }

        internal static IndexDefinition Create(string indexName, string tableName, bool indexUnique, IndexColumns indexColumns)
        {
            return new IndexDefinition()
            {
                IndexName = indexName,
                TableName = tableName,
                IndexUnique = indexUnique,
                IndexColumns = indexColumns
            };
        }
    }

    public class IndexDefinitions : List<IndexDefinition>
    {
        /// <summary>
        /// A present but childless element gives an empty list, while a null element gives null.
        /// </summary>
        public static IndexDefinitions Read(XElement indexDefinitions)
        {
            if (indexDefinitions == null) return null;
            var result = new IndexDefinitions();
            foreach (var indexDefinition in indexDefinitions.LElms("IndexDefinition"))
            {
                result.Add(IndexDefinition.Read(indexDefinition));
            }
            return result;
        }

        public XElement Write()
        {
            // Returns null rather than an empty element when there are no indexes, so callers can
            // leave it out.
            if (this.Count == 0) return null;
            var result = new XElement("IndexDefinitions");
            foreach (var indexDefinition in this)
            {
                result.Add(indexDefinition.Write());
            }
            return result;
        }
    }
}
