using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XProperty.
	/// </summary>
	public class XProperty : XFunction
	{
		public XProperty()
		{
		}

		public XProperty(object obj, object name)
        {
            AddOperands(obj, name);
        }

        public XProperty(object obj, object name, object value): this(obj, name)
        {
            AddOperands(value);
        }

        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "object";
                case 1:
                    return "name";
                case 2:
                    return "value";
                default:
                    return null;
            }
        }

		/// <summary>
		/// get object
		/// </summary>
		/// <param name="context">globale variabler</param>
		/// <returns>objektet</returns>
		protected virtual object getobject(IDictionary context)
		{

			// operands - [0] objekt
			//            [1] property navn

			// tjek hvad der er status på operands.
			if (this.Operands.Count<1) throw new Exception("Property skal have et object som første argument");
			
			// Get object
			return this[0].Get(context);
		}

		/// <summary>
		/// get propname
		/// </summary>
		/// <param name="context">globale variabler</param>
		/// <returns>propname</returns>
		protected virtual string getpropname(IDictionary context)
		{

			// operands - [0] objekt
			//            [1] property navn

			// tjek hvad der er status på operands.
			if (this.Operands.Count<2) throw new Exception("Property skal have propname som andet argument");
			
			// Get propname
			return (string)this[1].Get(context);
		}

		/// <summary>
		/// get value
		/// </summary>
		/// <param name="context">globale variabler</param>
		/// <returns>value</returns>
		protected virtual object getval(IDictionary context)
		{
			// operands - [2] value

			// tjek hvad der er status på operands.
			if (this.Operands.Count>2) 
			{
				// Get value
				return this[2].Get(context);
			}
			else
			{
				return null;
			}

		}

		protected override object getvalue(IDictionary context)
		{
			
			object obj = this.getobject(context);
			string propname = this.getpropname(context);
			object val = this.getval(context);

			if (obj is IScriptingDataObject)
			{
				IScriptingDataObject sdo = obj as IScriptingDataObject;
				if (val!=null) sdo.SetProperty(propname, val);
				return sdo.GetProperty(propname);
			}
			// Normale objekter
			else 
			{
				Type objtype = null;
				// Statisk medlem i en klasse
				if (obj is Type)
				{
					objtype = obj as Type;
					obj = null;
				}
				// Normalt objekt
				else
				{
					objtype = obj.GetType();
				}

				// A null value means read-only, so null can never be assigned through this path.
				if (val!=null) objtype.GetProperty(propname).SetValue(obj, val, null);
				// An unknown property name throws NullReferenceException.
				return objtype.GetProperty(propname).GetValue(obj, null);
			}
		}

		protected override object setvalue(object o, IDictionary context)
		{
			object obj = this.getobject(context);
			string propname = this.getpropname(context);
			if (obj is IScriptingDataObject)
			{
				(obj as IScriptingDataObject).SetProperty(propname, o);
			}
			else
			{
				// As with reading, a Type here means a static property of that class.
				if (obj is Type) (obj as Type).GetProperty(propname).SetValue(null, o, null);
				else obj.GetType().GetProperty(propname).SetValue(obj, o, null);
			}
			return o;
		}

		// overwrite end-functions
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }

        protected override IEnumerable<string> GetNames()
        {
            // Names this function answers to in scripts.
            yield return "Prop";
            yield return "Property";
        }
    }
}
