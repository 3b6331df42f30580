/*
 * Lets a script catch failures: XHasError evaluates its operands and reports as a bool whether any
 * of them threw, storing the exception in the context under _LastError_, and XLastError reads that
 * entry back. XHasError has to run in the same context before XLastError has anything to return.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript
{
    public class XHasError : XFunction
    {
        protected override object getvalue(IDictionary context)
        {
            try
            {
                foreach (var op in Operands)
                {
                    ((XFunction)op).Get(context);
                }
                return false;
            }
            catch (Exception ex)
            {
                // Evaluation stops at the first operand that throws, so later operands do not run,
                // and each caught failure overwrites the exception stored earlier.
                context["_LastError_"] = ex;
                return true;
            }
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
    }

    public class XLastError : XFunction
    {
        protected override object getvalue(IDictionary context)
        {
            return context["_LastError_"];
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
    }
}
