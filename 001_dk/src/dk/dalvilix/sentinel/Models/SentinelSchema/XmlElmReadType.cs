using dk.dalvilix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    // All elements read from XML inherits this
    abstract public class XmlElmReadType : IXmlElmRead
    {
        public System.Xml.XmlNode Node { get; private set; }
        public IDictionary ReadContext { get; private set; }

        /// <summary>
        /// A node that is not an XmlElement reaches ReadFromElm as null, so Node and Element are
        /// null for subclasses.
        /// </summary>
        public void Read(System.Xml.XmlNode node, IDictionary context) {
            ReadFromElm(node as XmlElement, context);
        }

        public void ReadFromElm(XmlElement elm, IDictionary context){
            Node = elm;
            // A null context is replaced by an empty Hashtable, so subclasses can always read
            // ReadContext without a null check.
            if (context == null)
                context = new Hashtable();
            ReadContext = context;
            // Node and ReadContext are set before internalRead runs, because subclasses read both
            // while reading.
            internalRead();
        }

        virtual protected void internalRead() {}

        public System.Xml.XmlElement Element { get { return Node as XmlElement; } }

        
        /// <summary>
        /// A null element gives null rather than an empty instance, so callers must check the
        /// result.
        /// </summary>
        public static T Create<T>(XmlElement elm, IDictionary context) where T : XmlElmReadType, new() {
            if (elm == null)
                return null;
            T result = new T();
            result.Read(elm,context);
            return result;
        }

        public List<T> ReadList<T>(string xpath, IDictionary context) where T : XmlElmReadType, new() {
            return ReadList<T>(this.Node, xpath, context);
        }

        /// <summary>
        /// One result per matched element, in the order XmlUtil.Elements returns them.
        /// </summary>
        static public List<T> ReadList<T>(XmlNode node, string xpath, IDictionary context) where T : XmlElmReadType, new() {
            List<XmlElement>  list = XmlUtil.Elements(node, xpath);
            
            List<T> result = new List<T>();    
            foreach (XmlElement elm in list) {
                result.Add(Create<T>(elm,context));
            }
            return result;
        }
    }

    public class ClientExtensions : XmlElmReadType
    {
        public Lazy<List<XToolType>> Tools { get; private set; }

        public ClientExtensions() {
        }

        protected override void internalRead() {
            base.internalRead();
            // The tool list is built on first Get, not while reading, and it reuses the context
            // given to Read.
            Tools = new Lazy<List<XToolType>>(CreateTools);
        }

        private List<XToolType> CreateTools() {
            List<XmlElement> toolNodes = XmlUtil.Elements(Node, "ToolsPanel/Tool");
            // Null here means the element lookup gave nothing back; an empty match still gives an
            // empty list.
            if (toolNodes == null)
                return null;
            List<XToolType> tools = new List<XToolType>();
            foreach (XmlElement elm in toolNodes){
                tools.Add(XToolType.Create(elm, ReadContext));
            }
            return tools;
        }

        static public ClientExtensions Create(XmlElement elm, IDictionary context) {
            return XmlElmReadType.Create<ClientExtensions>(elm, context);
        }
    }
}
