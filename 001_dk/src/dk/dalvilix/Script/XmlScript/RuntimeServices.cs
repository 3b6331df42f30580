/*
 * The operator runtime the script nodes call: Boo's runtime (NuGet Boo.Lang), except equality,
 * which Boo's InvokeBinaryOperator does not find for numbers and booleans; that goes through
 * Boo's own EqualityOperator.
 */
namespace dk.dalvilix.Script.XmlScript {
    internal static class RuntimeServices {
        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs) {
            if (operatorName == "op_Equality")
                return Boo.Lang.Runtime.RuntimeServices.EqualityOperator(lhs, rhs);
            return Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator(operatorName, lhs, rhs);
        }

        public static object InvokeUnaryOperator(string operatorName, object operand) {
            return Boo.Lang.Runtime.RuntimeServices.InvokeUnaryOperator(operatorName, operand);
        }

        public static string Mid(string s, int begin, int end) {
            return Boo.Lang.Runtime.RuntimeServices.Mid(s, begin, end);
        }
    }
}
