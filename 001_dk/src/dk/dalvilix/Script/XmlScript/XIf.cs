using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
  /// <summary>
  /// XIf implementer XFunction. XIf skal have mindst et argument condition. Hvis den kan læase denne som true
  /// udføres den anden funktion if (eller var)
  /// </summary>
	public class XIf : XFunction {
		public XIf() {

		}

		//condition er det minimale
		public XIf(object condition) {
			AddOperands(condition);
		}

		//if har mindst betingelse og funktionen der skal udføres, evt også en else.
		public XIf(object condition, object then, object _else = null)
			: this(condition) {
			AddOperands(then);
			if (_else != null) {
				AddOperands(_else);
			}
		}
		public override string getoperandname(int i) {
			switch (i) {
				case 0: return "condition";
				case 1: return "then";
				case 2: return "else";
				default: return null;
			}
		}

		/// <summary>
		/// The condition must evaluate to a boxed bool. A null or any other type throws on the
		/// cast.
		/// </summary>
		protected override object getvalue(IDictionary context) {
			if (Operands.Count < 2) throw new Exception("If skal have mindst have 2 argumenter (betingelse, then, [eventuelt else]");
			if ((bool)this[0].Get(context))
				return this[1].Get(context);
			else if (Operands.Count > 2)
				return this[2].Get(context);
			else return null;//default er null.

		}
		/// <summary>
		/// Assigns through the branch the condition selects, so If can be used on the left side of
		/// an assignment.
		/// </summary>
		protected override object setvalue(object o, IDictionary context) {
			if (Operands.Count < 2) throw new Exception("If skal have mindst have 2 argumenter (betingelse,then, [eventuelt else]");
			if ((bool)this[0].Get(context))
				return this[1].Set(o, context);
			else if (Operands.Count > 2)
				return this[2].Set(o, context);
			else return null;//default er null.

		}
		/// <summary>
		/// Writes the expression as (cond)?then:else, and prints "null" when there is no else.
		/// </summary>
		internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {

			//For pæn visning. pakker vi dem ind i paranteser.
			w.Write("(");
			this[0].AsString(w, options, context);
			w.Write(")?");
			this[1].AsString(w, options, context);
			w.Write(":");
			if (Operands.Count > 2)
				this[2].AsString(w, options, context);
			else w.Write("null");

		}



		/// <summary>
		/// All three operands are forced to refs. A null else is left out of the XML.
		/// </summary>
		public static XElement XF(object condition, object then, object _else = null) {
			//Error hvis disse værdier er strenge vil komme til at se ud som variable referencer.
			condition = XFunction.XNamedOpOrOperand("condition", condition, true);
			then = XFunction.XNamedOpOrOperand("then", then, true);
			_else = XFunction.XNamedOpOrOperand("else", _else, true);
			var ret = XFunction.XFunc("If", condition, then);
			if (_else != null) {
				ret.Add(_else);
			}
			return ret;
		}
	}
}
