/*
 * Boolean script nodes. And, Or and Not work on values that must evaluate to bool. The comparisons
 * and Equal evaluate exactly two operands, x before y, and pass them to the helpers Equal,
 * GreaterThan, GreaterThanEqual, LessThan and LessThanEqual. And and Or short-circuit, so an
 * operand with side effects may not run. AsString prints an infix form of the operand texts, and
 * the static XF methods build matching XML elements through XFunction.XFunc for scripts composed
 * in code.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections;
using System.Xml.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    public class XAnd : XFunction
    {
        public XAnd() { }
        public XAnd(params object[] operands)
        {
            AddOperands(operands);
        }
        /// <summary>
        /// The operand count is open, so every position gets a name: op0, op1 and so on.
        /// </summary>
        public override string getoperandname(int i)
        {
            return "op" + i;
        }

        /// <summary>
        /// result starts true and the loop ends as soon as it turns false. Example: (true, false,
        /// x) evaluates the first two operands and returns false without running x; with no
        /// operands the result is true. Each value is unboxed to bool, so a null or non-bool value
        /// throws.
        /// </summary>
        protected override object getvalue(IDictionary context)
        {
            bool result = true;
            for (int i = 0; i < Operands.Count && result; i++)
            {
                result = (bool)this[i].Get(context);
            }

            return result;
        }

        /// <summary>
        /// Operand texts are joined by " &amp;&amp; " with no parentheses added around them or the
        /// whole.
        /// </summary>
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            bool first = true;
            for (int i = 0; i < Operands.Count; i++)
            {
                if (!first)
                    w.Write(" && ");
                first = false;
                this[i].AsString(w, options, context);
            }
        }
        /// <summary>
        /// Opretter en et and operator
        /// </summary>
        public static XElement XF(params XElement[] boolstmts)
        {
            return XFunction.XFunc("And", boolstmts);
        }
    }

    /// <summary>
    /// Equality of two evaluated values; which values count as equal, across types or with null, is
    /// decided by the Equal helper, not here.
    /// </summary>
    public class XEqual : XFunction
    {
        public XEqual() { }
        public XEqual(object x, object y)
        {
            AddOperands(x, y);
        }
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "x";
                case 1:
                    return "y";
                default:
                    return null;
            }
        }

        protected override object getvalue(IDictionary context)
        {
            // The count is checked before either operand is evaluated, so a malformed node throws
            // without side effects.
            if (Operands.Count != 2)
                throw new Exception("Equal skal have 2 argumenter");
            object x = this[0].Get(context);
            object y = this[1].Get(context);
            return Equal(x, y);
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(" == ");
            this[1].AsString(w, options, context);
        }
        /// <summary>
        /// Opretter en equal sammenligning 
        /// </summary>
        public static XElement XF(XElement arg1, XElement arg2)
        {
            // EQ is one of the names GetNames lists for this class.
            return XFunction.XFunc("EQ", arg1, arg2);
        }

        protected override IEnumerable<string> GetNames()
        {
            yield return "EQ";
            yield return "Equal";
        }
    }

    /// <summary>
    /// Two-operand test printed as x &gt; y; the result is whatever the GreaterThan helper returns
    /// for the evaluated pair.
    /// </summary>
    public class XGreaterThan : XFunction
    {
        public XGreaterThan() { }
        public XGreaterThan(object x, object y)
        {
            AddOperands(x, y);
        }
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "x";
                case 1:
                    return "y";
                default:
                    return null;
            }
        }

        protected override object getvalue(IDictionary context)
        {
            if (Operands.Count != 2)
                throw new Exception("> skal have 2 argumenter");
            object x = this[0].Get(context);
            object y = this[1].Get(context);
            // x is evaluated before y, so any context change made while evaluating x is visible
            // when y is evaluated.
            return GreaterThan(x, y);
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(" > ");
            this[1].AsString(w, options, context);
        }

        protected override IEnumerable<string> GetNames()
        {
            yield return "GT";
            yield return "GreaterThan";
        }
    }

    /// <summary>
    /// Same shape as XGreaterThan, using the GreaterThanEqual helper and printing " &gt;= ".
    /// </summary>
    public class XGreaterThanEqual : XFunction
    {
        public XGreaterThanEqual() { }
        public XGreaterThanEqual(object x, object y)
        {
            AddOperands(x, y);
        }
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "x";
                case 1:
                    return "y";
                default:
                    return null;
            }
        }

        protected override object getvalue(IDictionary context)
        {
            if (Operands.Count != 2)
                throw new Exception(">= skal have 2 argumenter");
            object x = this[0].Get(context);
            object y = this[1].Get(context);
            return GreaterThanEqual(x, y);
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(" >= ");
            this[1].AsString(w, options, context);
        }

        protected override IEnumerable<string> GetNames()
        {
            yield return "GTE";
            yield return "GreaterThanEqual";
        }

    }

    /// <summary>
    /// Same shape again, using the LessThan helper; x is still evaluated first.
    /// </summary>
    public class XLessThan : XFunction
    {
        public XLessThan() { }
        public XLessThan(object x, object y)
        {
            AddOperands(x, y);
        }
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "x";
                case 1:
                    return "y";
                default:
                    return null;
            }
        }

        protected override object getvalue(IDictionary context)
        {
            if (Operands.Count != 2)
                throw new Exception("< skal have 2 argumenter");
            object x = this[0].Get(context);
            object y = this[1].Get(context);
            return LessThan(x, y);
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(" < ");
            this[1].AsString(w, options, context);
        }

        protected override IEnumerable<string> GetNames()
        {
            yield return "LT";
            yield return "LessThan";
        }
    }

    /// <summary>
    /// Same shape, using the LessThanEqual helper and printing " &lt;= ".
    /// </summary>
    public class XLessThanEqual : XFunction
    {
        public XLessThanEqual() { }
        public XLessThanEqual(object x, object y)
        {
            AddOperands(x, y);
        }
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "x";
                case 1:
                    return "y";
                default:
                    return null;
            }
        }

        protected override object getvalue(IDictionary context)
        {
            if (Operands.Count != 2)
                throw new Exception("<= skal have 2 argumenter");
            object x = this[0].Get(context);
            object y = this[1].Get(context);
            return LessThanEqual(x, y);
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(" <= ");
            this[1].AsString(w, options, context);
        }

        protected override IEnumerable<string> GetNames()
        {
            yield return "LTE";
            yield return "LessThanEqual";
        }
    }

    public class XNot : XFunction
    {
        public XNot() { }
        public XNot(object op)
        {
            AddOperands(op);
        }
        public override string getoperandname(int i)
        {
            if (i == 0)
                return "op";
            return null;
        }

        protected override object getvalue(IDictionary context)
        {
            if (Operands.Count != 1)
                throw new Exception("Not skal have 1 argument");
            // The operand is unboxed to bool before negation, so a null or non-bool value throws
            // rather than returning a result.
            return !(bool)(this[0].Get(context));
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            // The parentheses keep the negation over the whole operand, so Not of a && b prints as
            // !(a && b) rather than !a && b.
            w.Write("!(");
            this[0].AsString(w, options, context);
            w.Write(")");
        }
        /// <summary>
        /// Opretter en Not sætning med operand
        /// </summary>
        static XElement XF(XElement operand)
        {
            return XFunction.XFunc("Not", operand);
        }

    }

    public class XOr : XFunction
    {
        public XOr() { }
        public XOr(params object[] operands)
        {
            AddOperands(operands);
        }
        public override string getoperandname(int i)
        {
            return "op" + i;
        }

        protected override object getvalue(IDictionary context)
        {
            bool result = false;
            // result starts false and the loop ends at the first true. Example: (false, true, x)
            // returns true without evaluating x; with no operands the result is false.
            for (int i = 0; !result && i < Operands.Count; i++)
            {
                result = (bool)this[i].Get(context);
            }

            return result;
        }

        /// <summary>
        /// Prints like XAnd, joining operand texts with " || " and adding no parentheses.
        /// </summary>
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            bool first = true;
            for (int i = 0; i < Operands.Count; i++)
            {
                if (!first)
                    w.Write(" || ");
                first = false;
                this[i].AsString(w, options, context);
            }
        }
        /// <summary>
        /// Opretter en XElement med et OR udtryk for boolstmnts
        /// </summary>
        public static XElement XF(params XElement[] boolstmts)
        {
            return XFunction.XFunc("Or", boolstmts);
        }
    }
}
