/*
 * Abstract base for literal script values. The value is parsed once from an XML node's text by
 * setval, then returned unchanged on every evaluation, without using the context.
 */
using System.Collections;
using System.Xml;

namespace dk.dalvilix.Script.XmlScript {
    /// <summary>
    /// Base class for XBoolean, XCharacter, XColor
    /// </summary>
    public abstract class XConstant : XFunction {
        public abstract void setval(string val);

        protected override void internalRead(XmlNode node, IDictionary context) {
            // The node's whole InnerText, including text from nested elements, goes to setval, so
            // parse errors surface while the script is read.
            setval(node.InnerText);
        }

        protected override object getvalue(IDictionary context) {
            return Val;
        }

        public object Val { get; set; }

        protected override System.Collections.Generic.IEnumerable<object> GetHardCodedOperands() {
            yield return Val;
        }
    }
}
