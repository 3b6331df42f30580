/*
 * Script function named after a member, which decides at each evaluation what kind of member that
 * name is on the runtime type of operand 0. A property takes priority, then a field, then an
 * event, and anything else is treated as a method. It then builds the matching named function,
 * gives it this Node and the same operand objects, and returns that function's result. Assignment
 * follows the same lookup but has no method fallback.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XNamedMember.
	/// </summary>
	public class XNamedMember : XFunction
	{
        public string Membername { get; private set; }

        public override string getoperandname(int i)
        {
            if (i == 0)
            {
                return "object";
            }
            else
            {
                return "param" + i;
            }
        }

        public XNamedMember(string membername)
		{
			this.Membername = membername;
		}

		protected virtual object[] getparameters(IDictionary context)
		{
			// operands - [1..n] parameters

			ArrayList paramlist = new ArrayList();
			for (int i=1;i<this.Operands.Count;i++)
			{
				// Get  strname from cache/evaluation
				paramlist.Add(this[i].Get(context));
			}
			return paramlist.ToArray();
		}

		/// <summary>
		/// specialisering af evaluat paa en "Member" funktion
		/// </summary>
		/// <param name="context">globale variabler</param>
		/// <returns>resultatet af metodekaldet</returns>
		protected override object getvalue(IDictionary context)
		{

			if (this.Operands.Count < 1)
				throw new Exception(this.Membername + " skal have et object som første argument");

			// Operand 0 is evaluated here to choose the member kind, and the chosen function
			// evaluates it again. A null value throws at GetType.
			object obj = this[0].Get(context);
			XFunction func = null;
			
            // we know if it is a method or prop
            if (obj.GetType().GetProperty(Membername) != null)
            {
                  // For example, when Membername names a public property of the object, an
                  // XNamedProp with operands [object, value] reads the property, or sets it first
                  // when a value operand exists.
                  func = new XNamedProp(Membername);
            }
            else if (obj.GetType().GetField(Membername) != null)
            {
                func = new XNamedField(Membername);
            }
            else if (obj.GetType().GetEvent(Membername) != null)
            {
                func = new XNamedEvent(Membername);
            }
            else
            {
                // Any name that is not a public property, field or event is called as a method,
                // with operands 1..n as its arguments.
                func = new XNamedMethod(Membername);
            }

            // The created function gets the operand list of this instance, so its operand indexes
            // match the layout of this function.
            func.Node = Node;

            // copy paramters
            foreach (object operand in this.Operands)
            {
                func.Operands.Add(operand);
            }

            return func.Get(context);


		}

		protected override object setvalue(object o, IDictionary context)
		{
			
			if (this.Operands.Count<1) throw new Exception(this.Membername+" skal have et object som første argument");


            object obj = this[0].Get(context);
            XFunction func = null;

            // we know if it is a method or prop
            if (obj.GetType().GetProperty(Membername) != null)
            {
                func = new XNamedProp(Membername);
            }
            else if (obj.GetType().GetField(Membername) != null)
            {
                func = new XNamedField(Membername);
            }
            else if (obj.GetType().GetEvent(Membername) != null)
            {
                func = new XNamedEvent(Membername);
            }


            // When the name is only a method or is unknown, nothing is assigned and null is
            // returned.
            if (func != null)
            {
                func.Node = Node;
                // copy paramters
                foreach (object operand in this.Operands)
                {
                    func.Operands.Add(operand);
                }
                return func.Set(o, context);
            }
            else
            {
                return null;
            }
		}
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
        /// <summary>
        /// The member name itself is the script name of this function.
        /// </summary>
        protected override IEnumerable<string> GetNames()
        {
            yield return Membername;
        }

    }
}
