/*
 * Script function that returns ToString() of its first operand's value.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Xml.Linq;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XToString.
	/// </summary>
	public class XToString : XFunction
	{
		public XToString()
		{
		}
		public XToString(object op)
        {
            AddOperands(op);
        }

		protected override object getvalue(IDictionary context)
		{
			// Only the first operand is used. A null value throws at ToString.
			if (Operands.Count < 1) throw new Exception("ToString skal have 1 argument");
			return this[0].Get(context).ToString();
		}
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
        /// <summary>
        /// Builds a ToString element around the given function element through XFunc.
        /// </summary>
        public static XElement XF(XElement xfunc)
        {
            return XFunc("ToString", xfunc);
        }
    }
}
