using System.Collections;
using System.Xml.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    /// <summary>
    /// XFunction der eksekverer en række statements i sekvens. Funktionernes return værdi er 
    /// returværdien af den sidste funktion der eksekveres.
    /// </summary>
    public class XStmts : XFunction
    {
        /// <summary>
        /// Default konstruktør, opretter en tom giver.
        /// </summary>
        public XStmts()
        {
        }

        /// <summary>
        /// Opretter en giver med en række statements (XFunctions).
        /// </summary>
        /// <param name="stmts"></param>
        public XStmts(params object[] stmts)
        {
            AddOperands(stmts);
        }

        /// <summary>
        /// Eksekverer alle statements i sekvens med den givne kontekst og returnerer resultatet af det sidste statement.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override object getvalue(IDictionary context)
        {
            // With no operands the loop never runs and the result is null.
            object lastresult = null;
            foreach (object o in Operands)
            {
                // Every operand must be an XFunction, otherwise the cast throws. Each statement
                // runs even when only the last result is kept, so earlier statements count only
                // for their side effects on the context.
                lastresult = ((XFunction)o).Get(context);
            }
            return lastresult;
        }

        /// <summary>
        /// Udskriver XFunction som en sekvens af XFunction operander, omgivet af { og }.
        /// </summary>
        /// <param name="w">Output texten skrives ind i.</param>
        /// <param name="context">Kontekst potentielt indeholdende variable.</param>
        /// <param name="options">Hvordan skal toString udføres.</param>
        internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            // Operands are written back to back with no separator between them inside the braces.
            w.Write("{");
            foreach (object o in Operands)
            {
                ((XFunction)o).AsString(w, options, context);
            }
            w.Write("}");
        }

        /// <summary>
        /// Hjælpefunktion til at skabe et Stmts element med de givne statements.
        /// </summary>
        /// <param name="stmts"></param>
        /// <returns></returns>
        public static XElement XF(params XElement[] stmts)
        {
            // This produces a Stmts element; XStmts also accepts Statements as a name.
            return XFunction.XFunc("Stmts", stmts);
        }

        /// <summary>
        /// Returnerer de navne funktionen kendes under.
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.Generic.IEnumerable<string> GetNames()
        {
            // Both names resolve to this function, so XML may use either Stmts or Statements.
            yield return "Stmts";
            yield return "Statements";
        }

     
    }
}
