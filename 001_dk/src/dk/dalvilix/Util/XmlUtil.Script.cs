using System.Collections;
using System.Xml;
using dk.dalvilix.Script.XmlScript;

namespace dk.dalvilix.Util
{
    /// <summary>
    /// The script members: reading the statements of an element as a script and running them.
    /// </summary>
    public static partial class XmlUtil
    {
        /// <summary>
        /// The statements of the child element childName of parent; null when parent is null or
        /// has no such child.
        /// </summary>
        public static XFunction ReadXStmts(XmlNode parent, string childName, IDictionary context)
        {
            if (parent == null) return null;
            return ReadXStmts(parent.SelectSingleNode(childName), context);
        }

        /// <summary>
        /// The statements of elm (its child elements, or its text as one string); null when elm is
        /// null.
        /// </summary>
        public static XFunction ReadXStmts(XmlNode elm, IDictionary context)
        {
            if (elm == null) return null;
            XStmts stmts = new XStmts();
            stmts.Read(elm, context);
            return stmts;
        }

        /// <summary>
        /// Runs the script in the child element childName of parent and returns its last value;
        /// null when there is no such child.
        /// </summary>
        public static object ScriptValue(XmlNode parent, string childName, IDictionary context)
        {
            if (parent == null) return null;
            return ScriptValue(parent.SelectSingleNode(childName), context);
        }

        /// <summary>
        /// Runs the statements of node and returns the last value; null when node is null.
        /// </summary>
        public static object ScriptValue(XmlNode node, IDictionary context)
        {
            XFunction script = ReadXStmts(node, context);
            return script == null ? null : script.Get(context);
        }

        /// <summary>
        /// Whether the element holds a script (child elements) rather than a literal text value.
        /// </summary>
        public static bool shouldcalc(XmlNode n)
        {
            if (n == null) return false;
            foreach (XmlNode child in n.ChildNodes)
                if (child.NodeType == XmlNodeType.Element) return true;
            return false;
        }
    }
}
