using System;
using System.Xml;

using dk.dalvilix.Util;
using System.Collections;
using System.Collections.Generic;

namespace dk.dalvilix.Popup
{
    public class DataElement : IXmlRead, IIsXmlNodeRelated
    {
        public XmlNode Node { get; private set; }
        
        //Elementets navn
        public String fieldname;

        private DataElementValue dataelementvalue;

        /// <summary>
        /// Placeholder used when the field has no value node. Getters return sentinel values, and
        /// any setter creates a real value node of the matching type.
        /// </summary>
        private class NotSetDataElementValue : DataElementValue
        {
            DataElement de;
            public NotSetDataElementValue(DataElement de) { this.de = de; }

            public override bool getasboolean() { return false; }
            public override DateTime getasdatetime() { return DateTime.MinValue; }
            public override float getasfloat() { return float.MinValue; }
            public override int getasint() { return int.MinValue; }
            public override string getasstring(string format) { return null; }
            /// <summary>
            /// Setting a value here replaces this placeholder, so the DataElement gets a new
            /// dataelementvalue instance.
            /// </summary>
            public override void setasboolean(bool v) { de.replaceValue(v); }
            public override void setasdatetime(DateTime v) { de.replaceValue(v); }
            public override void setasfloat(float v) { de.replaceValue(v); }
            public override void setasint(int v) { de.replaceValue(v); }
            public override void setasstring(string v) { de.replaceValue(v); }
        }

        IDictionary context;


        public void Read(XmlNode node, IDictionary context) {
            this.context = context;
            Node = node;
            try {
                //Læs feltets navn.
                #region Læs Feltets Navn.
                fieldname = XmlUtil.Value(node, "FieldName", "", context);
                #endregion

                #region Læs Felt indhold.
                readValue(context);
                #endregion
            }
            catch (Exception ex) {
                throw;
            }
            finally {
            }
        }

        private void readValue(IDictionary context) {
            #region Læs felt indhold som datafelt
            /* Struktur.
             *  <DataField>
                  <BooleanValue>
                    <Value>false</Value>
                  </BooleanValue>
                </DataField>
            */
            XmlNode value = Node.ChildNodes[1];
            // The second child node is taken as the value, so the first child is expected to be
            // FieldName.
            if (value != null) {
                String valuetype = value.Name;
                switch(valuetype) {
                    case "BooleanValue":    dataelementvalue = new DataElementBooleanValue();   break;
                    case "IntValue":        dataelementvalue = new DataElementIntValue();       break;
                    case "FloatValue":      dataelementvalue = new DataElementFloatValue();     break;
                    case "StringValue":     dataelementvalue = new DataElementStringValue();    break;
                    case "DateTimeValue":   dataelementvalue = new DataElementDateTimeValue();  break;
                    case "DateValue":       dataelementvalue = new DataElementDateValue();      break;

                }
                // An unknown element name leaves dataelementvalue as null or as the previous
                // value, so this call may throw or reread the old value.
                dataelementvalue.Read(value, context);

            }
            else {
                dataelementvalue = new NotSetDataElementValue(this);
            }
            #endregion
        }


        private void replaceValue(object value)
        {
            // The old value node is removed before a new one is written, so the field never holds
            // two value nodes.
            removeValue(false);
            global::Sentinel.ComUtil.setDataElementValue(Node, value);
            // Rereading picks up the new node as the second child and builds the matching typed
            // value.
            readValue(context);
        }

        private void removeValue(bool read)
        {
            if (dataelementvalue != null && dataelementvalue.Node != null)
            {
                // Assumes the value node still has a parent; a detached node would throw here.
                dataelementvalue.Node.ParentNode.RemoveChild(dataelementvalue.Node);
            }
            dataelementvalue = null;
            if (read)
            {
                readValue(context);
            }
        }

        public void write()
        {
            if (dataelementvalue != null)
            {
                dataelementvalue.write();
            }
        }
        public void writeAllowNull()
        {
            if (dataelementvalue != null)
            {
                dataelementvalue.writeAllowNull();
            }
        }

        public DataElementValue getValue() {
            try {
                return dataelementvalue;
            }
            finally {
            }
        }

        #region og den her
        public void registerDataValue(string prefix, IDictionary context) {
            // The key is prefix plus field name. An empty fieldname registers under the prefix
            // alone.
            context[prefix + fieldname] = dataelementvalue;
        }

        internal void unregisterDataValue(string prefix, IDictionary context) {
            // Unregistering stores null under the key rather than removing it, so the key stays in
            // the context.
            context[prefix + fieldname] = null;
        }

        internal void CopyValueFrom(DataElement other) {
            if (other != null) {
                // If this element has no value object, dataelementvalue is null and this throws.
                dataelementvalue.CopyValueFrom(other.getValue());
            }
        }
        #endregion
    }
}
