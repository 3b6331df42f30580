using System;
using System.Collections;
using System.Xml;

using dk.dalvilix.Util;

namespace dk.dalvilix.Popup
{
    /// <summary>
    /// A record of data fields and where fields under one table name; either group may be missing.
    /// </summary>
    public class DataRecord : IXmlRead, IIsXmlNodeRelated
    {
        public XmlNode Node { get; private set; }

        public string tablename;

        //Datafelter
        DataElements dataelements;

        //Wherefelter (bruges ved updates)
        DataElements whereelements;

        public void Read(XmlNode node, IDictionary context) {
            Node = node;
            try {
                // tablename becomes the key prefix, so fields register as prefix + tablename + "."
                // + fieldname.
                tablename = XmlUtil.Value(node, "TableName", "", context);
                    
                #region Læs datafelter
                XmlNode dataelementsNode = XmlUtil.Node(node, "DataElements");
                if (dataelementsNode != null) {
                    dataelements = new DataElements();
                    dataelements.Read(dataelementsNode, context);
                }
                #endregion

                #region Læs wherefelter (bruges ved updates)
                XmlNode whereelementsNode = XmlUtil.Node(node, "WhereElements");
                if (whereelementsNode != null) {
                    whereelements = new DataElements();
                    whereelements.Read(whereelementsNode, context);
                }
                #endregion
            }
            catch (Exception ex) {
                throw;
            }
            finally {
            }
        }

        public void write()
        {
            if (dataelements != null)
            {
                dataelements.write();
            }
            if (whereelements != null)
            {
                whereelements.write();
            }
        }
        public void writeAllowNull()
        {
            if (dataelements != null)
            {
                dataelements.writeAllowNull();
            }
            if (whereelements != null)
            {
                whereelements.writeAllowNull();
            }
        }


        public DataElementValue getData(string name)
        {
            DataElementValue element = null;
            try
            {
                if (dataelements != null)
                {
                    // A missing DataElements section gives null, but an unknown field in an
                    // existing section throws.
                    element = dataelements.getData(name);
                }
                return element;
            }
            finally
            {
            }
        }
        public DataElementValue getWhere(string name)
        {
            DataElementValue element = null;
            try
            {
                if (whereelements != null)
                {
                    element = whereelements.getData(name);
                }
                return element;
            }
            finally
            {
            }
        }

        public XmlNode getNode()
        {
            return Node;
        }

        public void registerDataValues(string prefix, IDictionary context) {
            // Where fields register first, so a data field with the same name overwrites the where
            // field's context entry.
            if (whereelements != null) {
                whereelements.registerDataValues(prefix + tablename + ".", context);
            }
            if (dataelements != null) {
                dataelements.registerDataValues(prefix + tablename + ".", context);
            }
        }

        public void unregisterDataValues(string prefix, IDictionary context) {
            if (dataelements != null) {
                dataelements.unregisterDataValues(prefix + tablename + ".", context);
            }
            if (whereelements != null) {
                whereelements.unregisterDataValues(prefix + tablename + ".", context);
            }
        }

        internal void CopyValuesFrom(DataRecord other) {
            if (other != null && dataelements != null) {
                // Only data fields are copied; where fields are never changed by a copy.
                dataelements.CopyValuesFrom(other.dataelements);
            }
            // Wheres må vi ikke røre ved...
        }
    }
}
