using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XMethod.
	/// </summary>
	public class XMethod : XFunction
	{

		public XMethod()
		{
		}

		public XMethod(object obj, object name, params object[] parameters)
        {
            AddOperands(obj, name);
            if (parameters != null)
            {
                AddOperands(parameters);
            }
        }

        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "object";
                case 1:
                    return "name";
                default:
                    // For index 2 this gives "param1", so parameter names count from 1.
                    return "param" + (i - 1);
            }

        }

		/// <summary>
		/// get object der kaldes på
		/// </summary>
		/// <param name="context">globale variabler</param>
		/// <returns>objektet</returns>
		protected virtual object getobject(IDictionary context)
		{

			// operands - [0] objekt
			//            [1] metode navn
			//            [2..n] parameters


			// tjek hvad der er status på operands.
			if (this.Operands.Count<1) throw new Exception("Method skal have et object som første argument");
			
			// Get  strname from cache/evaluation
			return this[0].Get(context);
		}

		/// <summary>
		/// get name der kaldes på
		/// </summary>
		/// <param name="context">globale variabler</param>
		/// <returns>metode navn som string</returns>
		protected virtual string getmethodname(IDictionary context)
		{
			// operands - [0] objekt
			//            [1] metode navn
			//            [2..n] parameters

			// tjek hvad der er status på operands.
			if (this.Operands.Count<2) throw new Exception("Method skal have et navn som andet argument");
			
			// Get  strname from cache/evaluation
			return (string)this[1].Get(context);
		}

        protected virtual int getparamstart(IDictionary context)
        {
            return 2;
        }
		/// <summary>
		/// get the parameters of the method
		/// </summary>
		/// <param name="context">globale variabler</param>
		/// <returns>en array med parameterene</returns>
		protected virtual object[] getparameters(IDictionary context)
		{
			// operands - [0] objekt
			//            [1] metode navn
			//            [2..n] parameters

			ArrayList paramlist = new ArrayList();
			// Parameters follow the object and name; subclasses can shift the start.
			for (int i=getparamstart(context);i<this.Operands.Count;i++)
			{
				// Get  strname from cache/evaluation
				paramlist.Add(this[i].Get(context));
			}
			return paramlist.ToArray();
		}

		/// <summary>
		/// specialisering af evaluat paa en "Method" funktion
		/// </summary>
		/// <param name="context">globale variabler</param>
		/// <returns>resultatet af metodekaldet</returns>
		protected override object getvalue(IDictionary context)
		{

			
			object obj = null;

			// object
			object o = this.getobject(context);

			// metodenavn
			string mn = this.getmethodname(context);

			// parametre
			object[] parameters = this.getparameters(context);

            // Call - hvis vi har at gøre med Script objekt
            if (o is IScriptingCallableObject)
            {
                obj = (o as IScriptingCallableObject).Call(mn, parameters);
            }
            else
            {
                // Method
                System.Reflection.MethodBase mi = this.getMethod(o, mn, parameters);
                // When no matching method is found the result is null, not an exception.
                if (mi != null) obj = mi.Invoke(o, parameters);
            }

			return obj;

		}

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(".");
            this[1].AsString(w, options, context);
            w.Write("(");
            bool first = true;
            // Writes the call as object.name(p1,p2).
            for (int i = getparamstart(context); i < this.Operands.Count; i++)
            {
                if (!first) w.Write(",");
                first = false;
                this[i].AsString(w, options, context);
            }
            w.Write(")");
        }


        protected override IEnumerable<string> GetNames()
        {
            yield return "Method";
            yield return "Invoke";
        }
    }
}
