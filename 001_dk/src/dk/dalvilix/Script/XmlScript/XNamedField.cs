/*
 * Field access whose field name is fixed when it is constructed, so the operands become [object,
 * value] instead of [object, name, value]. XField's read and assign logic runs unchanged through
 * the overridden getfieldname and getval.
 */
using System.Collections;
using System.CodeDom.Compiler;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XNamedField.
	/// </summary>
	public class XNamedField : XField
	{
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "object";
                case 1:
                    return "value";
                default:
                    return null;
            }
        }

        public string Fieldname { get; private set; }
		
		public XNamedField(string fieldname)
		{
			this.Fieldname = fieldname;
		}

		/// <summary>
		/// No name operand exists, so the inherited check for at least two operands is never
		/// reached.
		/// </summary>
		protected override string getfieldname(IDictionary context)
		{
			return this.Fieldname;
		}


		/// <summary>
		/// The value is operand 1. For example, [obj, 5] sets the field to 5 and then returns the
		/// field's current value, while [obj] only reads it.
		/// </summary>
		protected override object getval(IDictionary context)
		{
			// operands - [1] value

			// tjek hvad der er status på operands.
			if (this.Operands.Count>1) 
			{			
				// Get value
				return this[1].Get(context);
			}
			else
			{
				return null;
			}

		}

        protected override IEnumerable<string> GetNames()
        {
            yield return "Fld";
            yield return "Field";
            yield return "NamedField";
        }

        /// <summary>
        /// The fixed name is written out as a name attribute.
        /// </summary>
        protected override IEnumerable<object> GetHardCodedOperands()
        {
            yield return new XAttribute("name", Fieldname);
        }
	}
}
