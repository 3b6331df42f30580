/*
 * Loop nodes that run in the context they are given and return null. XFor evaluates operand 0
 * once, then, while operand 1 evaluates to true, runs the body operands from index 3 followed by
 * operand 2. XForeach evaluates operand 0 as the item variable name and operand 1 as the sequence,
 * then, for each item, writes it into the context under that name and runs the operands from index
 * 2.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace dk.dalvilix.Script.XmlScript
{
    public class XFor : XFunction
    {
        public XFor() { }
        public XFor(object initiering,object condition,object incrementing,params object [] stmts)
        {
            AddOperands(initiering, condition, incrementing);
            if(stmts!=null)
                AddOperands(stmts);
        }
        /// <summary>
        /// Order is init, test, body, step. Example: with init i=0, test i&lt;2 and step i=i+1, the
        /// body runs for i=0 and i=1, and the test fails at i=2. The test result is unboxed to
        /// bool, so a non-bool value throws.
        /// </summary>
        protected override object getvalue(IDictionary context)
        {
            object result = null;

            if (Operands.Count < 3)
                throw new Exception("Et For-loop skal mindst have 3 argumenter (initiering,betingelse,incrementering,[eventuelt udførelse]");
            this[0].Get(context);
            while ((bool)this[1].Get(context))
            {
                for (int i = 3; i < Operands.Count; i++)
                {
                    this[i].Get(context);
                }
                this[2].Get(context);
            }
            return result;
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.Write("for( not implementet ){}");
        }
    }

    public class XForeach : XFunction
    {
        public XForeach() { }
        public XForeach(object itemname,object list,params  object[] stmts)
        {
            AddOperands(itemname,list);
            if (stmts != null)
                AddOperands(stmts);
        }
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "itemname";
                case 1:
                    return "list";
                default:
                    return null;
            }
        }
        protected override object getvalue(IDictionary context)
        {
            object result = null;

            if (Operands.Count < 2)
                throw new Exception("Foreach skal mindst have 2 argumenter (itemname,list, [eventuelt udførelse]");
            // The item name is itself evaluated, so it can be computed; the cast throws if the
            // value is not a string.
            String itemname = (String)this[0].Get(context);
            var obj = this[1].Get(context);
            IEnumerable list = null;
            if (obj is IEnumerable)
                list = (IEnumerable)obj;
            else
            {
                // For values that are not IEnumerable, a GetEnumerator method is looked up by
                // reflection, and the IEnumerator it returns is walked.
                MethodBase method = getMethod(obj, "GetEnumerator");
                if (method != null)
                    list = Walk((IEnumerator)method.Invoke(obj, null));
            }                
            IEnumerable Walk(IEnumerator e) { while (e.MoveNext()) yield return e.Current; }

            foreach (var item in list)
            {
                // The item is written straight into the shared context rather than a subcontext,
                // so it replaces any variable of that name and keeps the last item after the loop
                // ends.
                context[itemname] = item;
                for (int i = 2; i < Operands.Count; i++)
                {
                    this[i].Get(context);
                }
            }
            return result;
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
    }
}
