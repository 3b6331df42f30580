using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Windows.Forms;

using Sentinel;

namespace dk.dalvilix.Script.XmlScript {
    public static class XFunctionExtensions {
        /// <summary>
        /// Evaluerer en XFunction med en given context og returnerer resultatet. Ved fejl eller
        /// at XFunction er null returneres en specificeret default værdi.
        /// Er context null eller ikke indeholder de variable der refereres til i XFunction returneres
        /// også default værdien.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="self"></param>
        /// <param name="def"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static T ValueOrDef<T>(this XFunction self, T def, IDictionary context) {
            // Any exception, in evaluation or in conversion, becomes the default value.
            if (self != null) {
                try {
                    return XFunction.ConvertOrCast<T>(self.Get(context));
                } catch { }
            }
            return def;
        }

        /// <summary>
        /// Tilføjer en sekvens af operander til en funktion og returnerer funktionen.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xfunc"></param>
        /// <param name="operands"></param>
        /// <returns></returns>
        public static T Add<T>(this T xfunc, params object[] operands) where T : XFunction {
            // A null or empty operand list leaves the function unchanged.
            if (operands!= null && operands.Length > 0) {
                xfunc.AddOperands(operands);
            }
            return xfunc;
        }

        /// <summary>
        /// Eksekverer en XFunction med en given kontekst. Returnerer true, hvis alt gik som det skulle.
        /// Hvis XFunction er null, eller der kastes en exception returneres false.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool TryExecute(this XFunction self, IDictionary context) {
            if (self != null) {
                try {
                    // The result is thrown away; true only means that no exception was thrown.
                    self.Get(context);
                    return true;
                } catch { }
            }
            return false;
        }
    }
}
