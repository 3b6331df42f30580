/*
 * Script function that creates a scripted object. Each evaluation returns a new XRuntimeObject
 * whose initialising statements are the operands. XRuntimeObject implements the scripting
 * interfaces, so XProperty and XField read and write its members through the data-object
 * interface, and XMethod sends calls through Call rather than reflection.
 */
using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace dk.dalvilix.Script.XmlScript
{
    public class XScriptObject : XFunction
    {
        /// <summary>
        /// The operands are initialising statements and have no names.
        /// </summary>
        public override string getoperandname(int i)
        {
            return null;
        }

        public XScriptObject()
        {
        }

        public XScriptObject(params object[] init)
        {
            AddOperands(init);
        }

        protected override IEnumerable<string> GetNames()
        {
            yield return "Object";
        }

        protected override object getvalue(IDictionary context)
        {
            // Each operand must be an XFunction, otherwise the cast throws while the constructor
            // enumerates the operands.
            return new XRuntimeObject(context, Operands.Cast<XFunction>());
        }

        protected override object setvalue(object o, IDictionary context)
        {
            return base.setvalue(o, context);
        }

        protected override void internalRead(XmlNode node, IDictionary context)
        {
            base.internalRead(node, context);
        }

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.WriteLine("NotImplemented"); 
        }

    }

    public class XRuntimeObject : IScriptingObject, IScriptingDataObject, IScriptingCallableObject
    {
        /// <summary>
        /// Holds the members of the object and the "this" binding, separate from the caller's own
        /// variables.
        /// </summary>
        private SubContext subContext;
        public XRuntimeObject(IDictionary context, IEnumerable<XFunction> init)
        {
            // Members live in a sub-context over the caller's context (every write stays in it),
            // with "this" bound before the init statements run so they can refer to the object.
            subContext = new SubContext(null, context, true);

            subContext.AddAsLocal("this", this);
            foreach (var x in init)
            {
                x.Get(subContext);
            }
        }

        /// <summary>
        /// A member read is a lookup of a local in the object's sub-context.
        /// </summary>
        public object GetProperty(string name)
        {
            return subContext.GetLocal(name);
        }

        /// <summary>
        /// A member write goes into the object's sub-context and not into the caller's context.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            subContext.AddAsLocal(name, value);
        }

        /// <summary>
        /// The object's sub-context is handed to XDefFunction.DoCall, so the call runs with "this"
        /// and the members in scope.
        /// </summary>
        public object Call(string functionname, params object[] args)
        {
            return XDefFunction.DoCall(subContext, functionname, null, args);
        }
    }
}
