using System;
using System.Collections;
using System.Xml;

using dk.dalvilix.Util;
using System.Collections.Generic;

namespace dk.dalvilix.Popup
{
    public class DataElements : IXmlRead, IIsXmlNodeRelated
    {
        public XmlNode Node { get; private set; }

        //Datafelter
        private Hashtable dataelements = new Hashtable();

        public void Read(XmlNode node, IDictionary context) {
            Node = node;
            try {
                foreach (XmlNode child in node.ChildNodes) {
                    DataElement de = new DataElement();
                    de.Read(child, context);
                    // Hashtable.Add throws on a duplicate field name, and on a null key.
                    dataelements.Add(de.fieldname, de);
                }
            }
            catch (Exception ex) {
                throw;
            }
            finally {
            }
        }

        public void write()
        {
            foreach (DataElement de in dataelements.Values)
            {
                de.write();
            }
        }
        public void writeAllowNull()
        {
            foreach (DataElement de in dataelements.Values)
            {
                de.writeAllowNull();
            }
        }

        public DataElement getDataElement(string name)
        {
            // Returns null for an unknown name.
            return (DataElement)dataelements[name];
        }
        public DataElementValue getData(string name) {
            try {
                // An unknown name makes getDataElement return null, so this throws instead of
                // returning null.
                return getDataElement(name).getValue();
            }
            finally {
            }
        }

        public void registerDataValues(string prefix, IDictionary context) {
            foreach (DataElement de in dataelements.Values) {
                de.registerDataValue(prefix, context);
            }
        }

        internal void unregisterDataValues(string prefix, IDictionary context) {
            foreach (DataElement de in dataelements.Values) {
                de.unregisterDataValue(prefix, context);
            }
        }
        internal void CopyValuesFrom(DataElements other) {
            if (other != null) {
                // Only fields present in both records are copied; fields found only in the other
                // record are ignored.
                foreach (string field in dataelements.Keys) {
                    DataElement fromde = other.getDataElement(field);
                    if (fromde != null) {
                        getDataElement(field).CopyValueFrom(fromde);
                    }
                }
            }
        }
    }
}
