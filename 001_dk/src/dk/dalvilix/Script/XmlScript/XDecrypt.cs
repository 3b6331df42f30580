/*
 * Script function that evaluates its single operand, turns the value into a string if needed and
 * returns what CryptUtils.DALVILIX_AES_decrypt gives for it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.CodeDom.Compiler;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XDecrypt.
	/// </summary>
	public class XDecrypt : XFunction
	{
		public XDecrypt()
		{
		}
		public XDecrypt(object encrypted)
        {
            AddOperands(encrypted);
        }

		protected override object getvalue(IDictionary context)
		{
			// Any operand count other than one is rejected, so extra operands are never ignored
			// silently. A non-string value goes through Convert.ChangeType, and a null value comes
			// out of that conversion as null.
			if(Operands.Count != 1)
				throw new Exception("Decrypt skal have 1 argument");
			object o = this[0].Get(context);
			if(!(o is string))
				o = Convert.ChangeType(o, typeof(string));
			
			return dk.dalvilix.Cryptography.CryptUtils.DALVILIX_AES_decrypt(
				(string)o);
		}
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
    }
}
