/*
 * Arithmetic script nodes. Each evaluates its operands with Get, in order, and passes the values
 * to a shared helper: Addition, Division, Exponentiation, Modulus, Multiply, Subtraction or
 * UMinus. Type handling and conversion therefore live in those helpers. Addition and
 * multiplication fold any number of operands from left to right, division, exponentiation and
 * modulus take exactly two, and subtraction takes one or two. Each node checks its operand count
 * before evaluating anything, so a wrong count throws without side effects.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections;
using System.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    public class XAddition : XFunction
    {
        public XAddition() { }
        public XAddition(params object[] operands)
        {
            AddOperands(operands);
        }
        /// <summary>
        /// The operand count is open, so names run op0, op1 and so on.
        /// </summary>
        public override string getoperandname(int i)
        {
            return "op" + i;
        }
        /// <summary>
        /// Left fold seeded with the first operand's value: for (1, 2, 3) it computes
        /// Addition(Addition(1, 2), 3), so mixed types are combined pairwise in that order.
        /// </summary>
        protected override object getvalue(IDictionary context)
        {
            int count = Operands.Count;
            if (count < 2)
                throw new Exception("Addition skal have mindst 2 argumenter");
           
            object result = this[0].Get(context);
            for (int i = 1; i < count; i++)
            {
                result = Addition(result, this[i].Get(context));
            }
            return result;
        }
 
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(" + ");
            this[1].AsString(w, options, context);
        }
        /// <summary>
        /// Add, Plus and Addition are all listed for this one node.
        /// </summary>
        protected override IEnumerable<string> GetNames()
        {

            yield return "Add";
            yield return "Plus";
            yield return "Addition";
        }
    }

    public class XDivision : XFunction
    {
        public XDivision() { }
        public XDivision(object x, object y)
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
                throw new Exception("Division skal have 2 argumenter");
            // x is evaluated before y; what a zero divisor or two integers produce is decided by
            // the Division helper.
            object x = this[0].Get(context);
            object y = this[1].Get(context);
            return Division(x, y);
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(" / ");
            this[1].AsString(w, options, context);
        }

        /// <summary>
        /// Div and Division are both listed for this node.
        /// </summary>
        protected override IEnumerable<string> GetNames()
        {
            yield return "Div";
            yield return "Division";
        }

    }
    public class XExponentiation : XFunction
    {
        public XExponentiation() { }
        public XExponentiation(object x, object y)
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
                throw new Exception("Exp skal have 2 argumenter");
            // x and then y are passed, in that order, to the Exponentiation helper.
            object x = this[0].Get(context);
            object y = this[1].Get(context);
            return Exponentiation(x, y);
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
        protected override IEnumerable<string> GetNames()
        {
            yield return "Exp";
            yield return "Exponentation";
        }
    }
    public class XModulus : XFunction
    {
        public XModulus() { }
        public XModulus(object x, object y)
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
                throw new Exception("Modulus skal have 2 argumenter");
            // Exactly two operands, x evaluated first, with the result taken from the Modulus
            // helper.
            object x = this[0].Get(context);
            object y = this[1].Get(context);
            return Modulus(x, y);
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(" % ");
            this[1].AsString(w, options, context);
        }
        /// <summary>
        /// Mod and Modulus are both listed for this node.
        /// </summary>
        protected override IEnumerable<string> GetNames()
        {
            yield return "Mod";
            yield return "Modulus";
        }
    }
    public class XMultiplication : XFunction
    {
        public XMultiplication() { }
        public XMultiplication(params object[] operands)
        {
            AddOperands(operands);
        }
        public override string getoperandname(int i)
        {
            return "op" + i;
        }

        /// <summary>
        /// Same left fold as XAddition: (2, 3, 4) computes Multiply(Multiply(2, 3), 4).
        /// </summary>
        protected override object getvalue(IDictionary context)
        {
            int count = Operands.Count;
            if (count < 2)
                throw new Exception("Multiply skal have mindst 2 argumenter");
           
            object result = this[0].Get(context);
            for (int i = 1; i < count; i++)
            {
                result = Multiply(result, this[i].Get(context));
            }
            return result;
        }
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            this[0].AsString(w, options, context);
            w.Write(" * ");
            this[1].AsString(w, options, context);
        }

        /// <summary>
        /// Mult, Multiply and Multiplication are all listed for this node.
        /// </summary>
        protected override IEnumerable<string> GetNames()
        {
            yield return "Mult";
            yield return "Multiply";
            yield return "Multiplication";
        }
    }
    public class XSubtraction : XFunction
    {
        public XSubtraction() { }
        public XSubtraction(object x, object y)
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

        /// <summary>
        /// With one operand the result is UMinus(x); with two it is Subtraction(x, y). Operands
        /// past the second are not evaluated. Example: Sub(5) gives UMinus(5), and Sub(5, 3) gives
        /// Subtraction(5, 3).
        /// </summary>
        protected override object getvalue(IDictionary context)
        {
            if (Operands.Count < 1)
                throw new Exception("Subtraction skal have mindst 1 argument");
            object x = this[0].Get(context);
            if (Operands.Count > 1)
            {
                object y = this[1].Get(context);
                return Subtraction(x, y);
            }
            return UMinus(x);
        }
        /// <summary>
        /// Prints x - y with two operands, and -x for a unary Sub.
        /// </summary>
        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            if (Operands.Count < 2)
            {
                w.Write("-");
                this[0].AsString(w, options, context);
                return;
            }
            this[0].AsString(w, options, context);
            w.Write(" - ");
            this[1].AsString(w, options, context);
        }
        /// <summary>
        /// Both the unary and the binary form are reached through these four names.
        /// </summary>
        protected override IEnumerable<string> GetNames()
        {
            yield return "Sub";
            yield return "Minus";
            yield return "Subtract";
            yield return "Subtraction";
        }
    }
}
