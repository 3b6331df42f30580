/*
 * Script function that creates an object. When operand 0 implements IHasScriptingConstructor, that
 * object builds the result from the remaining operand values. Otherwise, a public constructor is
 * looked up on the type, either the Type given or the type of the object given. Null is returned
 * when no constructor matches.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XNew.
	/// </summary>
	public class XNew : XFunction
	{
        public override string getoperandname(int i)
        {
            if (i == 0)
            {
                return "type";
            }
            else
            {
                return "arg" + i;
            }
        }
		public XNew()
		{
		}

		public XNew(object objectOrType, params object[] arguments)
        {
            AddOperands(objectOrType);
            if (arguments != null && arguments.Length > 0) AddOperands(arguments);
        }

		protected override object getvalue(IDictionary context)
		{
			object obj = null;

			if (Operands.Count<1) throw new Exception("New skal have mindst 1 argument (en type eller et object)");

			object o = this[0].Get(context);


			ArrayList argumentsAL = new ArrayList();
			// Operands 1..n are evaluated in order and become the constructor arguments.
			for(int i=1; i < Operands.Count; i++)
			{
				// Get  strname from cache/evaluation
				argumentsAL.Add(this[i].Get(context));
			}
			object[] arguments = argumentsAL.ToArray();

			// Either a constructor or a ScriptingObject...
			if (o is IHasScriptingConstructor)
			{
				obj = (o as IHasScriptingConstructor).New(arguments);
			}
			else
			{
				Type type = null;
				// A Type means "create this type", and any other object means "create another of
				// its type".
				if (o is Type) type = (Type)o;
				else type = o.GetType();

				// Find types from given objects
				ArrayList typesAL = new ArrayList();
				// Argument types come from the runtime values, so a null argument throws here. For
				// example, the arguments 3 and "a" look for a constructor taking (Int32, String).
				foreach(object x in arguments)
				{
					typesAL.Add(x.GetType());
				}
				Type[] types = (Type[])typesAL.ToArray(typeof(Type));

				ConstructorInfo ci = type.GetConstructor(types);
				if (ci != null)
				{	obj = ci.Invoke(arguments); }
			}

			return obj;
		}

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }

        /// <summary>
        /// Builds the New element through XFunc and appends the argument elements after the type or
        /// object element.
        /// </summary>
        static XElement XF(XElement typeOrObject, params XElement[] arguments)
        {
            var ret = XFunc("New", typeOrObject);
            ret.Add(arguments);
            return ret;
        }

    }
}
