/*
 * Defines and calls script functions. Evaluating an XDefFunction splits its comma-separated
 * parameter and local names into fields, registers itself in the context under _function_<name>_
 * and returns itself. XCallFunction evaluates its callee and arguments, then either looks a string
 * name up through DoCall under that key or calls an XDefFunction value directly. A call runs the
 * body operands in a SubContext and returns its result entry, so a definition must be evaluated
 * before it is called.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    public class XCallFunction : XFunction
    {
        public XCallFunction() { }
        public XCallFunction(object name,params  object[] parameters)
        {
            AddOperands(name);
            if(parameters!=null)
                AddOperands(parameters);

        }
        /// <summary>
        /// Operand 0 is the callee, and arguments are named param1, param2 and so on, matching
        /// their operand index.
        /// </summary>
        public override string getoperandname(int i)
        {
            if (i == 0)
                return "name";
            return "param" + i.ToString();
        }

        /// <summary>
        /// Arguments are evaluated left to right before the callee is examined, so they run even
        /// when the callee is neither a string nor an XDefFunction and null is returned.
        /// </summary>
        protected override object getvalue(IDictionary context)
        {
            var obj = this[0].Get(context);
            ArrayList parameters = new ArrayList();
            for (int i = 1; i < Operands.Count; i++)
            {
                parameters.Add(this[i].Get(context));
            }
            if (obj is String)
            {
                String functionname = obj as String;
                // A string callee is treated as a registered function name, and no caller object
                // is passed on.
                return XDefFunction.DoCall(context, functionname, null, parameters.ToArray());
            }
            else if (obj is XDefFunction)
            {
                return ((XDefFunction)obj).call(parameters.ToArray(), context);
            }
            return null;
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }

        protected override IEnumerable<string> GetNames()
        {
            yield return "Call";
            yield return "CallFunction";
        }
    }
    public class XDefFunction : XFunction
    {
        public XDefFunction() { }
        public XDefFunction(object name,object parameters,object localvars,params object [] stmts)
        {
            AddOperands(name,parameters,localvars);
            if (stmts != null)
                AddOperands(stmts);
        }
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "name";
                case 1:
                    return "parameters";
                case 2:
                    return "localvars";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Filled each time the definition is evaluated; call iterates over both arrays, so it
        /// needs that evaluation to have happened first.
        /// </summary>
        public string[] paramnames;
        public string[] localvars;
        protected override object getvalue(IDictionary context)
        {
            if (Operands.Count < 3)
                throw new Exception("Definitionen af en funktion skal mindst have 3 argumenter (funktionsnavn,parameternavne,lokalevariable,[udførelse])");
            String name= GetName(context);
            String paramstr = (String)this[1].Get(context);
            String localvarsstr = (String)this[2].Get(context); ;
            
            // Example: "a,b" gives ["a","b"], while an empty string gives one empty name rather
            // than none.
            paramnames = paramstr.Split(new char[] { ',' });
            localvars = localvarsstr.Split(new char[] { ',' });
            // With a null name the definition is not registered; it can still be returned as a
            // value and passed to XCallFunction.
            if(name!=null)
                context["_function_" + name + "_"] = this;
            return this;
        }
        public String GetName(IDictionary context)
        {
            return (String)this[0].Get(context);
        }
        /// <summary>
        /// Names are laid out as parameters, then locals, then result. Arguments bind by position:
        /// with parameters a,b and arguments (1,2,3), a=1 and b=2 and the 3 is dropped; with one
        /// argument, b gets no value from the call.
        /// </summary>
        public  object call(object[] parameters, IDictionary context,object caller=null)
        {
            try
            {
                ArrayList names = new ArrayList();
                foreach (String paramname in paramnames)
                {
                    names.Add(paramname);
                }
                foreach (String localvar in localvars)
                {
                    names.Add(localvar);
                }
                names.Add("result");
                SubContext subcontext = new SubContext(names.ToArray(), context, false);
                for (int i = 0; i < parameters.Length && i < paramnames.Length; i++)
                {
                    subcontext[paramnames[i]] = parameters[i];
                }
                // caller is not among the declared names, so it is added through AddAsLocal, and
                // only when one was given.
                if (caller != null)
                    subcontext.AddAsLocal("caller", caller);
                // Operands 0 to 2 hold the name and the two name lists, so the body starts at
                // index 3; it runs in the subcontext and returns a value by assigning result.
                for (int i = 3; i < Operands.Count; i++)
                {
                    this[i].Get(subcontext);
                }
                return subcontext["result"];
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
    
            }
        }
        /// <summary>
        /// Reads the same _function_&lt;name&gt;_ key that getvalue writes, so the definition must
        /// have been evaluated first; the cast throws if some other type sits under that key.
        /// </summary>
        public static object DoCall(IDictionary context, string functionname,object caller=null,params object[] parameters)
        {

            XDefFunction function = (XDefFunction)context["_function_" + functionname + "_"];
            return function.call(parameters, context,caller);
        }

        /// <summary>
        /// Scans every value in the context, so it also returns XDefFunction objects stored under
        /// other keys, such as plain variables.
        /// </summary>
        public static IEnumerable<XDefFunction> GetFunctions(IDictionary context)
        {
            return context.Values.OfType<XDefFunction>();
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.Write("function ");
            this[0].AsString(w, options, context);
            w.Write("(");
            bool first = true;
            // Before the definition has been evaluated, the names are split from operand 1 here
            // and are not stored.
            foreach (String paramname in paramnames ?? ((String)this[1].Get(context)).Split(new char[] { ',' }))
            {
                if (!first)
                    w.Write(",");
                first = false;
                w.Write(paramname);
            }
            w.Write("){");
            foreach (String localvar in localvars ?? ((String)this[2].Get(context)).Split(new char[] { ',' }))
            {
                w.Write("var " + localvar+";");
            }
            for (int i = 3; i < Operands.Count; i++)
            {
                this[i].AsString(w, options, context);
            }
            w.Write("}");
        }

        protected override IEnumerable<string> GetNames()
        {
            yield return "Function";
            yield return "Fct";
            yield return "DefFunction";
        }
    }
}
