/*
 * Property access whose property name is fixed when it is constructed, so the operands become
 * [object, value]. XProperty's logic, including static properties when the object is a Type, runs
 * unchanged through the overridden getpropname and getval.
 */
using System.Collections;
using System.CodeDom.Compiler;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XNamedProp.
	/// </summary>
	public class XNamedProp : XProperty
	{
        /// <summary>
        /// When true, the property name itself is written out as the function name. When false, the
        /// function is written as Prop with a name attribute.
        /// </summary>
        private bool legalname;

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

        public string Propname { get; private set; }
		
		public XNamedProp(string propname, bool legalname=true)
		{
            this.legalname = legalname;
			this.Propname = propname;
		}

		protected override string getpropname(IDictionary context)
		{
			return this.Propname;
		}


		/// <summary>
		/// The value is operand 1. For example, [obj, 5] sets the property to 5 and then returns
		/// it, while [obj] only reads it.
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
            // With legalname false, the name must go in an attribute, which GetHardCodedOperands
            // supplies.
            yield return legalname ? Propname : "Prop";
            yield return "NamedProperty";

        }

        protected override IEnumerable<object> GetHardCodedOperands()
        {
            if (!legalname) yield return new XAttribute("name", Propname);
        }
    }
}
