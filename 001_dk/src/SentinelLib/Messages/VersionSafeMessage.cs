/*
 * Base for messages read from an XML node. Read stores the node and then calls the subclass's
 * internalRead, which takes its fields from Node. New<T> creates an instance and runs Read in one
 * step.
 */
namespace SentinelLib.Messages
{
    using System.Collections;
    using System.Xml;

    using global::dk.dalvilix.Util;

    public abstract class VersionSafeMessage : IXmlRead, IIsXmlNodeRelated
    {
        private XmlNode node;

        protected abstract void internalRead(IDictionary context);

        public void Read(XmlNode node, IDictionary context)
        {
            // The node is stored before internalRead so that Node is set while the subclass reads
            // from it.
            this.node = node;

            this.internalRead(context);
        }

        public XmlNode Node => this.node;

        public static T New<T>(XmlNode node, IDictionary context) where T : VersionSafeMessage, new()
        {
            var result = new T();

            result.Read(node, context);

            return result;
        }
    }
}
