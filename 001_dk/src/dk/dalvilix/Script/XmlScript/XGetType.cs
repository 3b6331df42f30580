/*
 * Script function that returns the runtime Type of its single operand's value.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Windows.Forms;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XGetType.
	/// </summary>
	public class XGetType : XFunction
	{
		public XGetType()
		{
		}
		public XGetType(object op)
        {
            AddOperands(op);
        }

		protected override object getvalue(IDictionary context)
		{
			// Exactly one operand is required. A null value throws at GetType.
			if(Operands.Count != 1)
				throw new Exception("GetType have 1 argument");

			return this[0].Get(context).GetType();
		}
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
    }
}
