using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XField.
	/// </summary>
	public class XField : XFunction
	{
		public XField()
		{
		}

		public XField(object obj, object name)
        {
            AddOperands(obj, name);
        }

        public XField(object obj, object name, object value): this(obj, name)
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
			//            [1] field navn

			// tjek hvad der er status på operands.
			if (this.Operands.Count<1) throw new Exception("Field skal have et object som første argument");
			
			// Get object
			return this[0].Get(context);
		}

		/// <summary>
		/// get fieldname
		/// </summary>
		/// <param name="context">globale variabler</param>
		/// <returns>fieldname</returns>
		protected virtual string getfieldname(IDictionary context)
		{

			// operands - [0] objekt
			//            [1] field navn

			// tjek hvad der er status på operands.
			if (this.Operands.Count<2) throw new Exception("Field skal have et fieldname som andet argument");
			
			// Get fieldname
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
			string fieldname = this.getfieldname(context);
			object val = this.getval(context);

			// Scripting data objects get their own property store; others use public instance
			// fields through reflection.
			if (obj is IScriptingDataObject)
			{
				IScriptingDataObject sdo = obj as IScriptingDataObject;
				// A null value means read-only, so a field can never be set to null this way.
				if (val!=null) sdo.SetProperty(fieldname, val);
				return sdo.GetProperty(fieldname);
			}
			else
			{
				// An unknown field name throws NullReferenceException from the lookup.
				if (val!=null) obj.GetType().GetField(fieldname).SetValue(obj, val);
				return obj.GetType().GetField(fieldname).GetValue(obj);
			}
		}

		protected override object setvalue(object o, IDictionary context)
		{
			object obj = this.getobject(context);
			string fieldname = this.getfieldname(context);
			if (obj is IScriptingDataObject)
			{
				(obj as IScriptingDataObject).SetProperty(fieldname, o);
			}
			else
			{
				obj.GetType().GetField(fieldname).SetValue(obj, o);
			}
			// Returns the assigned value, not a re-read of the field.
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
            yield return "Fld";
            yield return "Field";
        }
    }
}
