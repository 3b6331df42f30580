/*
 * Passes a table name to SqlCreate on the ISentinelSqlService found in the context and returns
 * what the service gives back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using dk.dalvilix.Popup;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
	///<summary>
	/// Ekstra script funktion som kan bruges til at direkte at hente en DataRecord fra databasen
	///</summary>
	public class XSqlCreate : XFunction {
		public XSqlCreate() {
		}
		public XSqlCreate(object tablename) {
			AddOperands(tablename);
		}
		public override string getoperandname(int i) {
			switch (i) {
				case 0: return "tablename";
				default: return null;
			}
		}
		/// <summary>
		/// Virtual so a subclass can supply the table name another way; the evaluated operand is
		/// cast, so a non-string value throws and null passes through.
		/// </summary>
		protected virtual string getTablename(System.Collections.IDictionary context) {
			if (Operands.Count < 1)
				throw new Exception("XSqlCreate skal have et tabelnavn som første argument");
			return (string)this[0].Get(context);
		}
		protected override object getvalue(System.Collections.IDictionary context) {

			//Sentinel Sql service til at udføre arbejdet
			var sqlService = context.AsContext().GetService<ISentinelSqlService>();

			// The service is checked before the table name is evaluated, so a missing service
			// throws first.
			if (sqlService == null)
				throw new System.Exception("XSqlCreate can't retrieve ISqlService");

			return sqlService.SqlCreate(getTablename(context));

		}

		internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
			w.WriteLine("XSqlCreate not implemented");
		}


		/// <summary>
		/// Builds the XML form: a SqlCreate element with the table name as its named operand;
		/// forceRef is passed on to XNamedOpOrOperand unchanged.
		/// </summary>
		public static XElement XF(object tablename, bool forceRef = false) {
			return XFunction.XFunc("SqlCreate", XFunction.XNamedOpOrOperand("tablename", tablename, forceRef));
		}


	}
}
