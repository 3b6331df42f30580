using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.IO;
using System.ServiceModel;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using dk.dalvilix.Util;

namespace dk.dalvilix.Script.XmlScript {
    /// <summary>
    /// Base node of a script tree. It holds positional operands, reads them from XML elements or
    /// compact attributes, evaluates through Get and Set, and writes back to XML or text. Node
    /// types are created through the static registries below.
    /// </summary>
    public abstract class XFunction : IXmlRead, IIsXmlNodeRelated {
        internal abstract void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context);

        public class ToStringOptions {
            public OutputLanguage language { get; set; }
            public string indentation { get; set; }
            public string newLine { get; set; }
        }

        #region Operator handling
        public class Operator {
            public XFunction Function { get; private set; }   // The reference to the pured function call
            public LanguageOperator Op { get; set; }          // the operator representing

            public Operator(XFunction function, LanguageOperator Op) {
                Function = function;
                this.Op = Op;
            }
        }

        public class LanguageOperator {
            public int Precedence { get; set; }
            public Associativity Assoc { get; set; }

            public LanguageOperator(int precedence, Associativity assoc) {
                Precedence = precedence;
                Assoc = assoc;
            }
        }

        public enum OperatorTypes {
            SuffixInc, SuffixDec, //#region    $variable++ | $variable--
            FunctionCall, //#region ($expression)
            ArrayIndex, //#region   array[$index]
            Member, //#region       object.member
            PrefixInc, //#region   ++$variable
            PrefixDec, //#region   --$variable
            UnaryPlus, //#region   +$expression
            UnaryMinus, //#region  -$expression
            LogicalNot, //#region  !$expression
            BitwiseNot, //#region  ~$expression
            TypeCast, //#region   (new-type)expression
            New, //#region        new object();
            Mult, //#region       $expression * $epression
            Div, //#region        $expression / $epression
            Mod, //#region        $expression % $epression
            Add, //#region        $expression + $epression
            Sub, //#region        $expression - $epression
            BitwiseLeftShift, //#region      x << y
            BitwiseRightShift, //#region     x >> y
            LessThan, //#region      $expression < $epression
            LessThanEqual, //#region $expression <= $epression
            GreaterThan, //#region   $expression > $epression
            GreaterThanEqual, //#region $expression >= $epression
            IsEqual, //#region       $expression == $epression
            IsNotEqual, //#region    $expression != $epression
            BitwiseAnd, //#region    $expression & $epression
            BitwiseXOr, //#region    $expression ^ $epression
            BitWiseOr, //#region     $expression | $epression
            LogicalAnd, //#region    $expression && $epression
            LogicalOr, //#region     $expression || $epression
            TernaryCond, //#region   $bool ? $if_true : $if_false
            Assign, //#region       $lvalue = $expression
            AssignSum, //#region    $lvalue += $expression
            AssignDif, //#region    $lvalue -= $expression
            AssignMult, //#region   $lvalue *= $expression
            AssignDiv, //#region    $lvalue /= $expression
            AssignMod, //#region    $lvalue %= $expression
            AssignBitwiseLeftShift, //#region $lvalue <<= $expression
            AssignBitwiseRightShift, //#region $lvalue >>= $expression
            AssignBitwiseAnd, //#region   $lvalue &= $expression
            AssignBitwiseXOr, //#region   $lvalue ^= $expression
            AssignBitwiseOr, //#region    $lvalue |= $expression
            Throw, //#region        throw new Expression();
            ListSep, //#region       $expression, $expression
        }

        /// <summary>
        /// The associativity of an operator associates operands with an operator; 
        /// left associativity associates them from left to right. 
        /// The effect is: x op z op q → ((x op y) op z) op q as an expression
        /// Right associativity associates them from right to left; 
        /// the effect is: x op y op z → x op (y op z), if an operator is not associative, 
        /// there must be a precedence rule. 
        /// In this example, right associativity (→) apply: if no precedence or associativity rule exists, 
        /// both operator precedence and associativity depend on the language
        /// </summary>
        public enum Associativity {
            None, LeftToRight, RightToLeft
        }

        public class LanguageOperators {
            public enum CSharpOperators {
                op_Implicit, op_Explicit, op_Addition, op_Subtraction, op_Multiply, op_Division, op_Modulus, op_ExclusiveOr, op_BitwiseAnd, op_BitwiseOr, op_LogicalAnd, op_LogicalOr, op_Assign, op_LeftShift, op_RightShift, op_SignedRightShift, op_UnsignedRightShift, op_Equality, op_GreaterThan, op_LessThan, op_Inequality, op_GreaterThanOrEqual, op_LessThanOrEqual, op_MultiplicationAssignment, op_SubtractionAssignment, op_ExclusiveOrAssignment, op_LeftShiftAssignment, op_ModulusAssignment, op_AdditionAssignment, op_BitwiseAndAssignment, op_BitwiseOrAssignment, op_Comma, op_DivisionAssignment, op_Decrement, op_Increment, op_UnaryNegation, op_UnaryPlus, op_OnesComplement, op_UnsignedRightShiftAssignment, op_RightShiftAssignment, op_MemberSelection, op_PointerToMemberSelection, op_LogicalNot, op_True, op_False, op_AddressOf, op_PointerDereference
            }

            /// <summary>
            /// A lower number binds tighter. Operators on the same level group by Assoc. For
            /// example, a - b - c groups as (a - b) - c, and a = b = c groups as a = (b = c).
            /// </summary>
            private Dictionary<OperatorTypes, LanguageOperator> precedence =
                new Dictionary<OperatorTypes, LanguageOperator> { 
                    { OperatorTypes.SuffixInc, new LanguageOperator(2, Associativity.LeftToRight) },
                    { OperatorTypes.SuffixDec, new LanguageOperator(2, Associativity.LeftToRight) },
                    { OperatorTypes.FunctionCall, new LanguageOperator(2, Associativity.LeftToRight) },
                    { OperatorTypes.ArrayIndex, new LanguageOperator(2, Associativity.LeftToRight) },
                    { OperatorTypes.Member, new LanguageOperator(2, Associativity.LeftToRight) },
                    { OperatorTypes.PrefixInc, new LanguageOperator(3, Associativity.RightToLeft) },
                    { OperatorTypes.PrefixDec, new LanguageOperator(3, Associativity.RightToLeft) },
                    { OperatorTypes.UnaryPlus, new LanguageOperator(3, Associativity.RightToLeft) },
                    { OperatorTypes.UnaryMinus, new LanguageOperator(3, Associativity.RightToLeft) },
                    { OperatorTypes.LogicalNot, new LanguageOperator(3, Associativity.RightToLeft) },
                    { OperatorTypes.BitwiseNot, new LanguageOperator(3, Associativity.RightToLeft) },
                    { OperatorTypes.TypeCast, new LanguageOperator(3, Associativity.RightToLeft) },
                    { OperatorTypes.New, new LanguageOperator(3, Associativity.RightToLeft) },
                    { OperatorTypes.Mult, new LanguageOperator(5, Associativity.LeftToRight) },
                    { OperatorTypes.Div, new LanguageOperator(5, Associativity.LeftToRight) },
                    { OperatorTypes.Mod, new LanguageOperator(5, Associativity.LeftToRight) },
                    { OperatorTypes.Add, new LanguageOperator(6, Associativity.LeftToRight) },
                    { OperatorTypes.Sub, new LanguageOperator(6, Associativity.LeftToRight) },
                    { OperatorTypes.BitwiseLeftShift, new LanguageOperator(7, Associativity.LeftToRight) },
                    { OperatorTypes.BitwiseRightShift, new LanguageOperator(7, Associativity.LeftToRight) },
                    { OperatorTypes.LessThan, new LanguageOperator(8, Associativity.LeftToRight) },
                    { OperatorTypes.LessThanEqual, new LanguageOperator(8, Associativity.LeftToRight) },
                    { OperatorTypes.GreaterThan, new LanguageOperator(8, Associativity.LeftToRight) },
                    { OperatorTypes.GreaterThanEqual, new LanguageOperator(8, Associativity.LeftToRight) },
                    { OperatorTypes.IsEqual, new LanguageOperator(9, Associativity.LeftToRight) },
                    { OperatorTypes.IsNotEqual, new LanguageOperator(9, Associativity.LeftToRight) },
                    { OperatorTypes.BitwiseAnd, new LanguageOperator(10, Associativity.LeftToRight) },
                    { OperatorTypes.BitwiseXOr, new LanguageOperator(11, Associativity.LeftToRight) },
                    { OperatorTypes.BitWiseOr, new LanguageOperator(12, Associativity.LeftToRight) },
                    { OperatorTypes.LogicalAnd, new LanguageOperator(13, Associativity.LeftToRight) },
                    { OperatorTypes.LogicalOr, new LanguageOperator(14, Associativity.LeftToRight) },
                    { OperatorTypes.TernaryCond, new LanguageOperator(15, Associativity.RightToLeft) },
                    { OperatorTypes.Assign, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignSum, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignDif, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignMult, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignDiv, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignMod, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignBitwiseLeftShift, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignBitwiseRightShift, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignBitwiseAnd, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignBitwiseXOr, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.AssignBitwiseOr, new LanguageOperator(16, Associativity.RightToLeft) },
                    { OperatorTypes.Throw , new LanguageOperator(17, Associativity.RightToLeft) },
                    { OperatorTypes.ListSep , new LanguageOperator(18, Associativity.LeftToRight) }
                };
        }
        #endregion
        public enum OutputLanguage {
            xml, readable, javascript, csharp
        }

        public interface ILanguageProvider {
            void GenerateCode(XFunction function, System.IO.TextWriter tw);
            XFunction Parse(System.IO.TextReader CodeStream);
        }

        #region Virtuelle grej
        private ArrayList functions = null;

        /// <summary>
        /// Herved er Functions blot en query af functions
        /// </summary>
        /// <returns></returns>
        private ArrayList GetOperands() {
            // Created lazily, so nodes without operands do not allocate a list until they are
            // read.
            if (functions == null) {
                functions = new ArrayList();
            }
            return functions;
        }

        public ArrayList Operands { get { return GetOperands(); } }

        protected XFunction this[int index] {
            get { return (XFunction)Operands[index]; }
            set { Operands[index] = value; }
        }

        /// <summary>
        /// Nodes that produce a value override this. Calling it on any other node throws with the
        /// type name.
        /// </summary>
        protected virtual object getvalue(IDictionary context) {
            throw new Exception("Kan ikke læse en værdi af typen: " + GetType().Name);
        }

        /// <summary>
        /// Only assignable nodes override this.
        /// </summary>
        protected virtual object setvalue(object o, IDictionary context) {
            throw new Exception("Kan ikke sætte en værdi af typen: " + GetType().Name);
        }

        public object Get(IDictionary context) {
            try {
                return getvalue(context);
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Adds each value as an operand converted by AsXFunc. A null value becomes XNull. A value
        /// with no registered runtime type throws.
        /// </summary>
        public void AddOperands(params object[] operands) {
            if (operands != null) {
                foreach (var item in operands) {
                    XFunction operand = null;
                    if (item == null)
                        operand = new XNull();
                    else
                        operand = AsXFunc(item);
                    if (operand == null)
                        throw new Exception("Ikke muligt at konvertere " + item.ToString());
                    Operands.Add(operand);
                }
            }
        }

        public object Set(object o, IDictionary context) {
            try {
                return setvalue(o, context);
            }
            catch (Exception) {
                throw;
            }
        }
        #endregion

        #region Util functions
        public static string attvalue(XmlNode n, string attributename) {
            XmlNode a = n.Attributes[attributename];
            if (a != null) return a.InnerText;
            return null;
        }

        public string attvalue(string attributuename) {
            return attvalue(Node, attributuename);
        }
        #endregion
        #region Generic creator parse etc
        /// <summary>
        /// Returns null when no provider matches the element name. In that case Read is not called.
        /// </summary>
        public static XFunction Create(XmlElement n, IDictionary context) {
            XFunction result = CreateNew(n.Name);
            if (result != null) result.Read(n, context);
            return result;
        }

        public XmlNode Node { get; internal set; }

        /// <summary>
        /// Node is set before reading so that subclasses and errors can refer to the source XML.
        /// </summary>
        public void Read(XmlNode node, IDictionary context) {
            this.Node = node;
            try {
                this.internalRead(node, context);
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Default read. Operands come from attributes named by getoperandname(i) and from child
        /// elements, combined into one positional list. At each index a named attribute takes
        /// priority. If it is absent, the next unused child element fills the slot.
        /// </summary>
        protected virtual void internalRead(XmlNode node, IDictionary context) {
            ArrayList props = new ArrayList();
            XmlNodeList childNodes = node.ChildNodes;

            // A single text child, such as <Text>hello</Text>, becomes one XString operand instead
            // of being skipped as a non-element.
            if (childNodes.Count == 1 && childNodes[0].NodeType == XmlNodeType.Text) {
                //special case for text nodes (:readable syntax). Will probably have similar behavior as a XString and it is then probably 
                //more efficient to make it the same XFunction object
                XString str = new XString();
                str.Node = node;
                str.setval(node.InnerText);
                props.Add(str);
            } else {
                foreach (XmlNode xn in childNodes) {
                    if (xn.NodeType == XmlNodeType.Element) {
                        // Create returns null for a name no provider handles. That null is kept in
                        // props, and the slot then stays empty at line 308.
                        var op = Create(xn as XmlElement, context);
                        props.Add(op);
                    }
                }
            }
            int nAttributes = node.Attributes == null ? 0 : node.Attributes.Count;
            int nXmlOperands = props.Count;
            int n = nAttributes + nXmlOperands;

            // The loop runs over attributes plus children so that every source gets a slot. For
            // example, with getoperandname(0) returning "a", attribute a="$x" and one child
            // element, operand 0 is the variable x and operand 1 is the child. Unnamed attributes
            // only add iterations that end up empty.
            for (int i = 0, j = 0; i < n; ++i) {
                XFunction newOperand = null;
                string operandName = getoperandname(i);
                if (operandName != null) {
                    // might have been supplied as an attribute
                    string opvalue = attvalue(node, operandName);
                    if (opvalue != null) {
                        //"if(#Berettigede eq 'CA')": Hvis faneopdatering ligger på CA fanen
                        newOperand = ParseAttribute(node.Attributes[operandName], opvalue);
                    }
                }
                // j advances only when a child element is used, so the children keep their
                // document order across slots taken by attributes.
                if (newOperand == null && j < nXmlOperands)
                    newOperand = (props[j++] as XFunction);

                if (newOperand != null)
                    Operands.Add(newOperand);
            }
        }

        private static XFunction ParseAttribute(XmlAttribute att, string opvalue) {
            int idx = 0;
            int l = opvalue.Length;
            return ParseAttribute(att, opvalue, l, ref idx);
        }

        /// <summary>
        /// Parses one argument of the compact attribute syntax, starting at idx. idx is left on the
        /// stop character that ended the argument, or at l. The node is set to the attribute so
        /// errors and write-back can refer to it.
        /// </summary>
        private static XFunction ParseAttribute(XmlAttribute att, string opvalue, int l, ref int idx, params char[] stop) {
            XFunction nextArgument;
            // "$name" becomes a named variable. The name runs up to the next stop character.
            if (idx < l && opvalue[idx] == '$') {
                idx++;
                nextArgument = new XNamedVar(CutNext(opvalue, l, ref idx, stop));
            } else if (idx < l && opvalue[idx] == '#') {
                idx++;
                nextArgument = ParseXFunction(att, opvalue, l, ref idx, stop);
            } else {
                nextArgument = new XString(CutNext(opvalue, l, ref idx, stop));
            }
            nextArgument.Node = att;
            return nextArgument;
        }

        /// <summary>
        /// Parses a function name and an optional parenthesized argument list. '(' is added to the
        /// stop set so the name ends at the opening bracket. Arguments are split on ',' and ended
        /// by ')'. Nesting works because each argument is parsed recursively with its own stop set.
        /// </summary>
        private static XFunction ParseXFunction(XmlAttribute att, string opvalue, int l, ref int idx, params char[] stop) {
            XFunction parser = null;
            if (!stop.Contains('(')) {
                char[] tmp = new char[stop.Length + 1];
                tmp[0] = '(';
                Array.Copy(stop, 0, tmp, 1, stop.Length);
                stop = tmp;
            }
            // CreateNew can return null here for an empty name, such as "#(" or a bare "#".
            parser = CreateNew(CutNext(opvalue, l, ref idx, stop));
            if (idx < l && opvalue[idx] == '(') {
                // A constant takes its raw text up to ')' as its value, without splitting on
                // commas. For example, "#Str(a,b)" gives the value "a,b".
                if (parser is XConstant) {
                    idx++;
                    (parser as XConstant).setval(CutNext(opvalue, l, ref idx, ')'));
                } else {
                    // Each pass skips the '(' or ',' that idx points at and then parses one
                    // argument.
                    do {
                        idx++;
                        parser.Operands.Add(ParseAttribute(att, opvalue, l, ref idx, ')', ','));
                    } while (idx < l && opvalue[idx] == ',');
                }
                // Anything other than ')' at this point, including the end of the string, is an
                // unclosed argument list.
                if (idx >= l || opvalue[idx] != ')')
                    throw new Exception("Forventet ')' i position:" + idx.ToString() + " af " + att.Value);

                idx++;
            }
            return parser;
        }

        /// <summary>
        /// Returns the text from idx up to, but not including, the first stop character. idx is
        /// left on that character. With no stop characters it takes the rest of the string. An
        /// empty result is possible when idx already points at a stop character.
        /// </summary>
        private static string CutNext(string opvalue, int l, ref int idx, params char[] stop) {
            if (stop == null || stop.Length == 0) {
                var s = opvalue.Substring(idx, l - idx);
                idx = l;
                return s;
            }
            int start = idx;
            while (idx < l && !stop.Contains(opvalue[idx])) {
                idx++;
            }
            return opvalue.Substring(start, idx - start);
        }

        /// <summary>
        /// Subclasses return the attribute name used for operand i. Null means the operand can come
        /// only from a child element, in both read and write.
        /// </summary>
        public virtual string getoperandname(int i) {
            return null;
        }
        #endregion

        #region Misc
        /// <summary>
        /// Note SystemLib.Substring is 1 based and here it is 0 based
        /// </summary>
        /// <param name="s"></param>
        /// <param name="from"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Substring(string s, int from, int len) {
            return RuntimeServices.Mid(s, from, from + len);
        }

        public static string Substring(string s, int from) {
            return RuntimeServices.Mid(s, from, s.Length);
        }
        #endregion

        #region Dynamic invocation support
        protected MethodBase getMethod(object obj, string methodname, Type[] paramtypes) {
            MethodBase method = null;

            // When obj is a Type, static members and constructors of that type are tried first.
            // "ctor" is the name used for constructor lookup.
            if (obj is Type) {
                var type = obj as Type;
                if (methodname == "ctor")
                    method = type.GetConstructor(paramtypes);
                else
                    method = type.GetMethod(methodname, paramtypes);
            }

            // The fallback searches the runtime type of obj itself, which is System.RuntimeType
            // when obj is a Type.
            if (method == null)
                method = obj.GetType().GetMethod(methodname, paramtypes);

            return method;
        }


        protected MethodBase getMethod(object obj, string methodname) {
            return getMethod(obj, methodname, Type.EmptyTypes);
        }

        /// <summary>
        /// Finds the correct method corresponding to the name an parameters
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="methodname"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected MethodBase getMethod(object obj, string methodname, object[] parameters) {
            // Parameter types come from the runtime types of the arguments, so a null argument
            // throws here. Overloads are matched on exact runtime types only.
            ArrayList types = new ArrayList();
            foreach (var item in parameters) {
                types.Add(item.GetType());
            }
            Type[] ptypes = types.ToArray(typeof(Type)) as Type[];

            return getMethod(obj, methodname, ptypes);
        }

        /// <summary>
        /// Finds the correct constructor for a type corresponding to the parameters
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected ConstructorInfo getConstructor(object obj, object[] parameters) {
            return (ConstructorInfo)getMethod(obj, "ctor", parameters);
        }

        #endregion


        #region Binary Operator support
        /// <summary>
        /// Strict comparisons are false if either side is null. The non-strict forms, the &lt;= and
        /// &gt;= variants, are true when both sides are null, which matches Equal.
        /// </summary>
        protected bool LessThan(object o1, object o2) {
            if (o1 == null || o2 == null)
                return false;
            return (bool)RuntimeServices.InvokeBinaryOperator("op_LessThan", o1, o2);
        }

        protected bool LessThanEqual(object o1, object o2) {
            if (o1 == null && o2 == null)
                return true;
            if (o1 == null || o2 == null)
                return false;
            return (bool)RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", o1, o2);
        }

        /// <summary>
        /// Both null gives false and one null gives true, which is the inverse of Equal.
        /// </summary>
        protected bool UnEqual(object o1, object o2) {
            if (o1 == null && o2 == null)
                return false;
            if (o1 == null || o2 == null)
                return true;

            // A user-defined op_Inequality is tried on o1's type first, then on o2's type with the
            // arguments swapped in the lookup. The invoke still passes (o1, o2).
            MethodBase m = getMethod(o1.GetType(), "op_Inequality", new Type[] { o1.GetType(), o2.GetType() });
            if (m == null) {
                m = getMethod(o2.GetType(), "op_Inequality", new Type[] { o2.GetType(), o1.GetType() });
            }
            if (m != null) {
                return (bool)m.Invoke(null, new object[] { o1, o2 });
            }
            // Without an op_Inequality, the result is the negation of Equal.
            return !Equal(o1, o2);
        }

        protected bool Equal(object o1, object o2) {
            if (o1 == null && o2 == null)
                return true;
            if (o1 == null || o2 == null)
                return false;

            return (bool)RuntimeServices.InvokeBinaryOperator("op_Equality", o1, o2);
        }

        protected bool GreaterThanEqual(object o1, object o2) {
            if (o1 == null && o2 == null)
                return true;
            if (o1 == null || o2 == null)
                return false;

            return (bool)RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", o1, o2);
        }

        protected bool GreaterThan(object o1, object o2) {
            if (o1 == null || o2 == null)
                return false;

            return (bool)RuntimeServices.InvokeBinaryOperator("op_GreaterThan", o1, o2);
        }

        /// <summary>
        /// The first IComparable operand decides the result. The sign is flipped when only o2 is
        /// comparable, so the result always reads as o1 compared with o2. The result is 0 when
        /// neither side is comparable.
        /// </summary>
        protected static int Compare(object o1, object o2) {
            if (o1 is IComparable)
                return (o1 as IComparable).CompareTo(o2);
            if (o2 is IComparable)
                return -(o2 as IComparable).CompareTo(o1);
            return 0;
        }

        /// <summary>
        /// Tries Convert.ChangeType first, for example the string "12" to int 12. If the conversion
        /// fails or the value is not IConvertible, it falls back to a user-defined implicit or
        /// explicit operator.
        /// </summary>
        public static T ConvertOrCast<T>(object o) {
            return ConvertOrCast<T>(o, null);
        }

        public static T ConvertOrCast<T>(object o, IFormatProvider provider) {
            var toType = typeof(T);
            //if the object is convertible use Convert
            if (null != o && o is IConvertible) {
                try {
                    if (null == provider)
                        return (T)Convert.ChangeType(o, toType);
                    else
                        return (T)Convert.ChangeType(o, toType, provider);
                } catch { 
                    /* may be implicit operator exists so try that first.. */
                }
            }
            return Cast<T>(o);
        }

        public static T Cast<T>(object o) {
            return CastWithImplicitOrExplictOperator<T>(o);
        }

        private static Dictionary<Type, Dictionary<Type, MethodInfo>> castOperators = new Dictionary<Type, Dictionary<Type, MethodInfo>>();

        /// <summary>
        /// Operator lookups are cached per pair of source and target type. A null result is cached
        /// as well, so a pair without an operator is looked up only once.
        /// </summary>
        public static T CastWithImplicitOrExplictOperator<T>(object o) {
            // A null value is cast directly. This gives default(T) for reference types and throws
            // NullReferenceException for value types.
            if (null == o)
            {
                return (T)o;
            }

            Type toType = typeof(T);
            
            Type fromType = o.GetType();

            if (!castOperators.ContainsKey(fromType))
            {
                castOperators[fromType] = new Dictionary<Type, MethodInfo>();
            }

            Dictionary<Type, MethodInfo> castOP = castOperators[fromType];

            //check if the right operator has been cached
            if (!castOP.ContainsKey(toType))
            {
                //not already cached find it the hard way
                castOP[toType] = GetImplictCastOperator(fromType, toType);
            }

            var cast = castOP[toType];
            // With no operator found, a plain cast is used. It works for reference conversions and
            // exact boxed types and throws InvalidCastException otherwise.
            if (null == cast)
            {
                return (T)o;
            }
            return (T)cast.Invoke(null, new[] { o });
        }

        /// <summary>
        /// Searches op_Implicit and op_Explicit first on the source type, then on the target type.
        /// An exact match on both the argument and the result type returns at once. Otherwise the
        /// first assignable-compatible operator found is kept, so one declared on the source type
        /// wins over one declared on the target type.
        /// </summary>
        public static MethodInfo GetImplictCastOperator(Type fromType, Type toType)
        {
            MethodInfo result = null;
            foreach (var method in
                fromType.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy))
            {
                if ((method.Name != "op_Explicit" && method.Name != "op_Implicit"))
                {
                    continue;
                }
                var parameters = method.GetParameters();
                if (parameters.Length != 1)
                {
                    continue;
                }
                var argType = parameters[0].ParameterType;
                var resultType = method.ReturnType;

                if (argType == fromType && resultType == toType)
                {
                    return method;
                }
                
                if (result == null && argType.IsAssignableFrom(fromType) && toType.IsAssignableFrom(resultType))
                {
                    result = method;
                }
            }

            foreach (var method in
                toType.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy))
            {
                if ((method.Name != "op_Explicit" && method.Name != "op_Implicit"))
                {
                    continue;
                }
                var parameters = method.GetParameters();
                if (parameters.Length != 1)
                {
                    continue;
                }
                var argType = parameters[0].ParameterType;
                var resultType = method.ReturnType;

                if (argType == fromType && resultType == toType)
                {
                    return method;
                }

                if (result == null && argType.IsAssignableFrom(fromType) && toType.IsAssignableFrom(resultType))
                {
                    result = method;
                }
            }
            
            return result;
        }

        protected object Addition(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_Addition", o1, o2);
        }

        protected object Subtraction(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_Subtraction", o1, o2);
        }

        protected object Multiply(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_Multiply", o1, o2);
        }

        protected object Division(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_Division", o1, o2);
        }

        protected object Modulus(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_Modulus", o1, o2);
        }

        protected object Exponentiation(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_Exponentiation", o1, o2);
        }

        protected object Match(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_Match", o1, o2);
        }

        protected object NotMatch(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_NotMatch", o1, o2);
        }

        protected object Member(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_Member", o1, o2);
        }

        protected object NotMember(object o1, object o2) {
            return RuntimeServices.InvokeBinaryOperator("op_NotMember", o1, o2);
        }
        #endregion


        #region Operator overloading support
        protected object UMinus(object o1) {
            return RuntimeServices.InvokeUnaryOperator("op_UnaryNegation", o1);
        }
        #endregion


        /// <summary>
        /// Renders with a tab indent into a string. The format is chosen by options.language in the
        /// subclass AsString.
        /// </summary>
        public string ToString(ToStringOptions options, IDictionary context) {
            StringWriter sw = new StringWriter();
            IndentedTextWriter w = new IndentedTextWriter(sw, "\t");
            this.AsString(w, options, context);
            return sw.ToString();
        }

        protected static XElement XFunc(string name, params object[] operands) {
            return new XElement(name, operands);
        }

        protected static XAttribute XNamedOp(string name, object value, bool forceRef = false) {
            // forceRef requires value to be a string, because of the cast.
            if (forceRef)
                value = XEnsureRef((string)value);
            return new XAttribute(name, value);
        }

        protected static XAttribute XNamedRefOp(string name, string varname) {
            return XNamedOp(name, varname, true);
        }

        /// <summary>
        /// Adds the "$" prefix only if it is missing, so calling this twice does not give "$$x".
        /// </summary>
        protected static string XEnsureRef(string varname) {
            if (varname.StartsWith("$"))
                return varname;
            return "$" + varname;
        }

        /// <summary>
        /// A string becomes an attribute and an XElement becomes a child. Null gives null, and
        /// XElement.Add ignores a null content item.
        /// </summary>
        protected static XObject XNamedOpOrOperand(string opname, object stringOrXFunction, bool forceRef = false) {
            if (stringOrXFunction == null) return null;
            if (stringOrXFunction is String) {
                return XNamedOp(opname, stringOrXFunction as string, forceRef);
            }

            XElement xfunc = stringOrXFunction as XElement;
            if (xfunc != null)
                return xfunc;

            throw new ArgumentException("Fejl i XOpOrOperand argument er hverken af typen string eller XElement", "stringOrXFunction");
        }

        /// <summary>
        /// Export this XFunction into an XML notation that could be imported into XScript
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public virtual XElement WriteToXml(XElement parent = null, XmlWriteOptions options = XmlWriteOptions.No) {
            XElement myelt = CreateXElement();
            ArrayList operands = Operands;
            // This mirrors the text-node case in internalRead. A single unnamed XString is written
            // as element text so that it reads back the same way.
            if (operands.Count == 1 && operands[0] is XString && getoperandname(0) == null) {
                myelt.Add((operands[0] as XString).Val);
            } else {
                for (int i = 0; i < operands.Count; ++i) {
                    var operand = operands[i] as XFunction;
                    string operandname = getoperandname(i);
                    // With MakeAttributes, simple operands are written in the compact attribute
                    // form that ParseAttribute reads back. Variables get a "$" prefix, and strings
                    // are written as is. Everything else is written as a child element.
                    if (operandname != null && XmlWriteOptions.MakeAttributes == (options & XmlWriteOptions.MakeAttributes)) {
                        // Only a plain variable with no sub-operands fits in "$name". Indexed or
                        // chained variables must stay elements.
                        if (operand is XNamedVar && operand.Operands.Count == 0) {
                            var nref = operand as XNamedVar;
                            myelt.Add(new XAttribute(operandname, "$" + nref.Keyname));
                        } else if (operand is XString && (operand as XString).Val != null) {
                            var xstr = operand as XString;
                            myelt.Add(new XAttribute(operandname, xstr.Val));
                        } else if (operand is XVar && operand.Operands.Count == 1 && operand.Operands[0] is XString) {
                            var xstr = operand.Operands[0] as XString;
                            myelt.Add(new XAttribute(operandname, "$" + xstr.Val));
                        } else
                        operand.WriteToXml(myelt, options);
                    } else
                    operand.WriteToXml(myelt, options);
                }
            }
            if (parent != null)
                parent.Add(myelt);
            return myelt;
        }

        protected virtual XElement CreateXElement() {
            var myelt = new XElement(GetPreferedName());
            var hcodeops = GetHardCodedOperands();
            foreach (var h in hcodeops)
                myelt.Add(h);
            return myelt;
        }

        /// <summary>
        /// The first name from GetNames is the one written back. Any further names are accepted
        /// only when reading.
        /// </summary>
        protected virtual string GetPreferedName() {
            return GetNames().First();
        }

        protected virtual IEnumerable<string> GetNames() {
            // The default XML name is the class name without its first character. For example, XIf
            // becomes "If". This is also the name registered for lookup.
            yield return this.GetType().Name.Substring(1);
        }

        protected virtual IEnumerable<object> GetHardCodedOperands() {
            yield break;
        }

        #region Factory pattern .. (Wow)

        // Providers
        static Dictionary<string, Func<XFunction>> NameToXFunctionProvider = new Dictionary<string, Func<XFunction>>(StringComparer.InvariantCultureIgnoreCase);
        static List<KeyValuePair<Regex, Func<string, XFunction>>> RegexToXFunctionProvider = new List<KeyValuePair<Regex, Func<string, XFunction>>>();
        static HashSet<string> RegisteredPatterns = new HashSet<string>();
        static Dictionary<Type, Func<object, XFunction>> RuntimeTypeToXFunctionProvider = new Dictionary<Type, Func<object, XFunction>>();
        
        #region registerring of functions
        // Add possibility to register functions
        public static void RegisterXFunctionType<T>(Func<T> provider) where T : XFunction {
            var instance = provider();
            Func<XFunction> simple = () => provider() as XFunction;

            foreach (string name in instance.GetNames())
                if (!NameToXFunctionProvider.ContainsKey(name))
                    NameToXFunctionProvider.Add(name, simple);
        }

        /// <summary>
        /// The pattern is compiled once, case-insensitively. A pattern string that is already
        /// registered is ignored, and the first registration is kept.
        /// </summary>
        public static void RegisterXFunctionType<T>(string pattern, Func<string, T> provider) where T : XFunction {
            if (!RegisteredPatterns.Contains(pattern)) {
                var regex = new Regex(pattern, RegexOptions.Compiled | RegexOptions.IgnoreCase);
                Func<string, XFunction> simple = n => provider(n) as XFunction;

                RegisteredPatterns.Add(pattern);
                RegexToXFunctionProvider.Add(new KeyValuePair<Regex, Func<string, XFunction>>(regex, simple));
            }
        }

        /// <summary>
        /// The provider is keyed by the exact generic type argument. A second registration for the
        /// same type is ignored.
        /// </summary>
        public static void RegisterXFunctionType<RuntimeType>(Func<RuntimeType, XFunction> provider) {
            var rttype = typeof(RuntimeType);
            Func<object, XFunction> anonyomousreceiver = o => provider((RuntimeType)o);
            if (!RuntimeTypeToXFunctionProvider.ContainsKey(rttype))
                RuntimeTypeToXFunctionProvider.Add(rttype, anonyomousreceiver);
        }
        #endregion

        #region  registering standard functions.
        /// <summary>
        /// Static registration runs once, before any factory lookup. Every Register method keeps
        /// the first provider for a name, pattern or type, so the order below decides which one
        /// wins.
        /// </summary>
        static XFunction() {
            #region Core server objects
            RegisterXFunctionType<XScriptObject>(() => new XScriptObject());
            RegisterXFunctionType<XDefFunction>(() => new XDefFunction());
            RegisterXFunctionType<XCallFunction>(() => new XCallFunction());
            RegisterXFunctionType<XField>(() => new XField());
            RegisterXFunctionType<XProperty>(() => new XProperty());
            RegisterXFunctionType<XMethod>(() => new XMethod());
            RegisterXFunctionType<XEvent>(() => new XEvent());
            RegisterXFunctionType<XEventHandler>(() => new XEventHandler());
            RegisterXFunctionType<XNew>(() => new XNew());
            #endregion
            #region XWorker data structures
            RegisterXFunctionType<XStmts>(() => new XStmts());
            RegisterXFunctionType<XVar>(() => new XVar());
            RegisterXFunctionType<XChar>(() => new XChar());
            RegisterXFunctionType<XCharacter>(() => new XCharacter());
            RegisterXFunctionType<XStr>(() => new XStr());
            RegisterXFunctionType<XString>(() => new XString());
            RegisterXFunctionType<XInt>(() => new XInt());
            RegisterXFunctionType<XInteger>(() => new XInteger());
            RegisterXFunctionType<XFlt>(() => new XFlt());
            RegisterXFunctionType<XFloat>(() => new XFloat());
            RegisterXFunctionType<XBool>(() => new XBool());
            RegisterXFunctionType<XBoolean>(() => new XBoolean());
            RegisterXFunctionType<XDT>(() => new XDT());
            RegisterXFunctionType<XDateTime>(() => new XDateTime());
            RegisterXFunctionType<XTS>(() => new XTS());
            RegisterXFunctionType<XTimeSpan>(() => new XTimeSpan());
            RegisterXFunctionType<XImage>(() => new XImage());
            RegisterXFunctionType<XIcon>(() => new XIcon());
            RegisterXFunctionType<XFont>(() => new XFont());
            RegisterXFunctionType<XColor>(() => new XColor());
            RegisterXFunctionType<XCursor>(() => new XCursor());
            RegisterXFunctionType<XType>(() => new XType());
            #endregion

            #region  Flow control structures etc
            RegisterXFunctionType<XAssign>(() => new XAssign());
            RegisterXFunctionType<XIf>(() => new XIf());
            RegisterXFunctionType<XAnd>(() => new XAnd());
            RegisterXFunctionType<XOr>(() => new XOr());
            RegisterXFunctionType<XNot>(() => new XNot());
            RegisterXFunctionType<XGreaterThan>(() => new XGreaterThan());
            RegisterXFunctionType<XGreaterThanEqual>(() => new XGreaterThanEqual());
            RegisterXFunctionType<XEqual>(() => new XEqual());
            RegisterXFunctionType<XUnEqual>(() => new XUnEqual());
            RegisterXFunctionType<XLessThan>(() => new XLessThan());
            RegisterXFunctionType<XLessThanEqual>(() => new XLessThanEqual());
            RegisterXFunctionType<XAddition>(() => new XAddition());
            RegisterXFunctionType<XSubtraction>(() => new XSubtraction());
            RegisterXFunctionType<XMultiplication>(() => new XMultiplication());
            RegisterXFunctionType<XDivision>(() => new XDivision());
            RegisterXFunctionType<XModulus>(() => new XModulus());
            RegisterXFunctionType<XExponentiation>(() => new XExponentiation());
            RegisterXFunctionType<XMatch>(() => new XMatch());
            RegisterXFunctionType<XNotMatch>(() => new XNotMatch());
            RegisterXFunctionType<XMember>(() => new XMember());
            RegisterXFunctionType<XNotMember>(() => new XNotMember());
            #endregion

            #region Various stuff
            RegisterXFunctionType<XZip>(() => new XZip());
            RegisterXFunctionType<XUnZip>(() => new XUnZip());
            RegisterXFunctionType<XEncrypt>(() => new XEncrypt());
            RegisterXFunctionType<XDecrypt>(() => new XDecrypt());
            RegisterXFunctionType<XVersion>(() => new XVersion());
            RegisterXFunctionType<XRunOnClient>(() => new XRunOnClient());
            RegisterXFunctionType<XSynchronizeWithCentralServer>(() => new XSynchronizeWithCentralServer());
            RegisterXFunctionType<XRegistrerHaendelse>(() => new XRegistrerHaendelse());
            RegisterXFunctionType<XSqlExecuteNonQuery>(() => new XSqlExecuteNonQuery());
            RegisterXFunctionType<XSqlQuery>(() => new XSqlQuery());
            RegisterXFunctionType<XSqlQuerySingle>(() => new XSqlQuerySingle());
            RegisterXFunctionType<XSqlCreate>(() => new XSqlCreate());
            RegisterXFunctionType<XSqlInsert>(() => new XSqlInsert());
            RegisterXFunctionType<XSqlUpdate>(() => new XSqlUpdate());
            RegisterXFunctionType<XSqlGetOrCreate>(() => new XSqlGetOrCreate());
            RegisterXFunctionType<XSqlDataRecord>(() => new XSqlDataRecord());
            RegisterXFunctionType<XSqlTableName>(() => new XSqlTableName());
            RegisterXFunctionType<XSqlDataField>(() => new XSqlDataField());
            RegisterXFunctionType<XSqlInsertOrUpdate>(() => new XSqlInsertOrUpdate());
            RegisterXFunctionType<XIsSignedUp>(() => new XIsSignedUp());
            RegisterXFunctionType<XGetOneTimeLogin>(() => new XGetOneTimeLogin());
            RegisterXFunctionType<XGetReportLogin>(() => new XGetReportLogin());
            RegisterXFunctionType<XGetOneTimeLoginUrl>(() => new XGetOneTimeLoginUrl());
            RegisterXFunctionType<XFormat>(() => new XFormat());
            RegisterXFunctionType<XNull>(() => new XNull());
            RegisterXFunctionType<XGetType>(() => new XGetType());
            RegisterXFunctionType<XToString>(() => new XToString());
            RegisterXFunctionType<XNow>(() => new XNow());
            RegisterXFunctionType<XCompare>(() => new XCompare());

            // others
            RegisterXFunctionType<XNamedProp>(@"^Enabled$", name => new XNamedProp(name, true));
            RegisterXFunctionType<XNamedProp>(@"^Visible", name => new XNamedProp(name, true));
            RegisterXFunctionType<XNamedProp>(@"^Text$", name => new XNamedProp(name, true));
            RegisterXFunctionType<XNamedProp>(@"^Checked$", name => new XNamedProp(name, true));
            RegisterXFunctionType<XNamedProp>(@"^Value$", name => new XNamedProp(name, true));
            RegisterXFunctionType<XHasError>(() => new XHasError());
            RegisterXFunctionType<XLastError>(() => new XLastError());
            RegisterXFunctionType<XList>(() => new XList());
            RegisterXFunctionType<XForeach>(() => new XForeach());
            RegisterXFunctionType<XFor>(() => new XFor());
            RegisterXFunctionType<XLog>(() => new XLog());
            RegisterXFunctionType<XShowUrl>(() => new XShowUrl());
            RegisterXFunctionType<XStatus>(() => new XStatus());
            RegisterXFunctionType<XSendEmail>(() => new XSendEmail());
            #endregion

            #region registering pattern based detection support
            // These patterns carry one capture group, and CreateNew passes only that group to the
            // provider. For example, "OnClick" yields XNamedEvent("Click").
            RegisterXFunctionType<XNamedEvent>(@"^On(.+)$", name => new XNamedEvent(name));
            RegisterXFunctionType<XNamedProp>(@"^Prop(.+)$", name => new XNamedProp(name, false));
            RegisterXFunctionType<XNamedVar>(@"^Var(.+)$", name => new XNamedVar(name));
            RegisterXFunctionType<XNamedMethod>(@"^Fct(.+)$", name => new XNamedMethod(name));
            RegisterXFunctionType<XNamedField>(@"^Fld(.+)$", name => new XNamedField(name));
            // The catch-all pattern "^.+$" matches any non-empty name. It must stay the last
            // pattern registered, because CreateNew tries patterns in list order and no later
            // pattern could ever be reached.
            RegisterXFunctionType<XNamedMember>(@"^.+$", name => new XNamedMember(name));
            #endregion

            #region re-register with dynamic providers as well replacing decment with first come first serve fastest and safest earlier .. erhh - order...
            // Runtime-type providers used by AsXFunc. Lookup walks from the exact type up through
            // its base types before interfaces, so these concrete types win over the IEnumerable
            // entry below.
            RegisterXFunctionType<Type>(t => new XType(t));
            // A string becomes a parsed attribute expression, not a literal. "$x" becomes a
            // variable, "#Fn(a)" becomes a function call, and anything else becomes an XString.
            RegisterXFunctionType<string>(s => ParseAttribute(null, s));
            RegisterXFunctionType<char>(c => new XCharacter(c));
            RegisterXFunctionType<bool>(b => new XBoolean(b));
            RegisterXFunctionType<int>(i => new XInteger(i));
            RegisterXFunctionType<float>(f => new XFloat(f));
            // A double is narrowed to float, so precision beyond float is lost.
            RegisterXFunctionType<double>(d => new XFloat((float)d));
            RegisterXFunctionType<DateTime>(dt => new XDateTime(dt));
            RegisterXFunctionType<TimeSpan>(ts => new XTimeSpan(ts));
            RegisterXFunctionType<Color>(col => new XColor(col));
            RegisterXFunctionType<Cursor>(cur => new XCursor(cur));
            RegisterXFunctionType<Font>(font => new XFont(font));
            RegisterXFunctionType<Icon>(icon => new XIcon(icon));
            RegisterXFunctionType<System.Drawing.Image>(image => new XImage(image));
            // An XFunction passed to AsXFunc is returned as is, without wrapping.
            RegisterXFunctionType<XFunction>(xfunc => xfunc);
            // Special cases
            RegisterXFunctionType<System.Collections.IEnumerable>(ienum => new XList(ienum.OfType<object>().ToArray()));
            #endregion
        }

        /// <summary>
        /// Resolves an element or function name. Exact names are matched case-insensitively and
        /// tried first. Otherwise the first matching pattern wins. The result is null only if no
        /// pattern matches, which with the catch-all means only an empty name.
        /// </summary>
        private static XFunction CreateNew(string name) {
            if (NameToXFunctionProvider.ContainsKey(name))
                return NameToXFunctionProvider[name]();

            foreach (var item in RegexToXFunctionProvider) {
                Match m = item.Key.Match(name);
                if (m.Success) {
                    // When the pattern has a capture group, the provider receives group 1 instead
                    // of the full name.
                    if (m.Groups.Count > 1)
                        name = m.Groups[1].Value;
                    return item.Value(name);
                }
            }
            return null;
        }


        /// <summary>
        /// Maps a CLR value to an XFunction through RuntimeTypeToXFunctionProvider. The class chain
        /// is searched first, from most to least derived, then the interfaces in the order
        /// GetInterfaces returns them. The result is null when nothing matches. A null obj throws
        /// on GetType, which is why AddOperands maps null to XNull before calling this.
        /// </summary>
        public static XFunction AsXFunc<T>(T obj) {
            XFunction result = null;
            Type t = obj.GetType();

            Type key = t;
            // The loop body is empty on purpose. It stops at the first registered type in the base
            // chain, or at null after object.
            for (; key != null && !RuntimeTypeToXFunctionProvider.ContainsKey(key); key = key.BaseType) ;

            if (key == null) {
                foreach (var item in t.GetInterfaces()) {
                    if (RuntimeTypeToXFunctionProvider.ContainsKey(item)) {
                        key = item;
                        break;
                    }
                }
            }

            if (key != null) {
                result = RuntimeTypeToXFunctionProvider[key](obj);
            }

            return result;
        }
        #endregion
        #endregion

        #region C# operator overloads
        public static XFunction operator +(XFunction a, XFunction b) {
            return new XAddition(a, b);
        }

        /// <summary>
        /// A variable increments through its own Inc node. Any other operand becomes an addition
        /// with 1, where 1 is converted through the int provider.
        /// </summary>
        public static XFunction operator ++(XFunction a) {
            if (a is XVar) return (a as XVar).Inc;
            return new XAddition(a, 1);
        }

        public static XFunction operator --(XFunction a) {
            if (a is XVar) return (a as XVar).Dec;
            return new XSubtraction(a, 1);
        }

        public static XFunction operator -(XFunction a, XFunction b) {
            return new XSubtraction(a, b);
        }

        public static XFunction operator *(XFunction a, XFunction b) {
            return new XMultiplication(a, b);
        }

        public static XFunction operator /(XFunction a, XFunction b) {
            return new XDivision(a, b);
        }

        public static XFunction operator %(XFunction a, XFunction b) {
            return new XModulus(a, b);
        }

        /// <summary>
        /// Logical and/or are mapped onto &amp; and |, because C# does not allow &amp;&amp; and ||
        /// to be overloaded directly.
        /// </summary>
        public static XFunction operator &(XFunction a, XFunction b) {
            return new XAnd(a, b);
        }

        public static XFunction operator <(XFunction a, XFunction b) {
            return new XLessThan(a, b);
        }

        public static XFunction operator <=(XFunction a, XFunction b) {
            return new XLessThanEqual(a, b);
        }

        public static XFunction operator >(XFunction a, XFunction b) {
            return new XGreaterThan(a, b);
        }

        public static XFunction operator >=(XFunction a, XFunction b) {
            return new XGreaterThanEqual(a, b);
        }

        public static XFunction operator |(XFunction a, XFunction b) {
            return new XOr(a, b);
        }

        public static XFunction operator !(XFunction a) {
            return new XNot(a);
        }
        #endregion

        #region Auto casting objects
        /// <summary>
        /// All implicit conversions go through AsXFunc. A type without a registered provider
        /// converts to null and does not throw.
        /// </summary>
        public static implicit operator XFunction(System.Array value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(List<object> value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(string value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(Type value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(char value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(bool value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(int value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(float value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(DateTime value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(TimeSpan value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(Color value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(Cursor value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(Font value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(Image value) {
            return XFunction.AsXFunc(value);
        }

        public static implicit operator XFunction(Icon value) {
            return XFunction.AsXFunc(value);
        }
        #endregion
    }
}
