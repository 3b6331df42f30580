/*
 * Fetches a one-time login from the ISentinelClientService found in the script context, passing it
 * ten positional operands. Each operand is evaluated against the context, converted with
 * XStr.ConvertToString and run through CryptUtils.MagicDecrypt before it is passed on, so every
 * argument reaches the service in that processed form. Each private getter checks that the operand
 * list is long enough for its position and throws if it is not. getvalue calls the getters in
 * position order, so the first missing argument is the one reported, and the service's return
 * value is the function's result.
 */
using dk.dalvilix.Cryptography;
using System;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
    class XGetOneTimeLogin : XFunction {

        /// <summary>
        /// Maps operand positions 0 to 9 to the service arguments in the order getvalue passes
        /// them; any other index has no name.
        /// </summary>
        public override string getoperandname(int i) {
            switch (i) {
                case 0: return "service_url";
                case 1: return "auth_user";
                case 2: return "auth_password";
                case 3: return "healthcare_cpr";
                case 4: return "orgid";
                case 5: return "orgtype";
                case 6: return "patient_cpr";
                case 7: return "patient_process";
                case 8: return "external_system";
                case 9: return "client_ip";
                default: return null;
            }
        }

        /// <summary>
        /// All ten getters follow this pattern: the count check guards the indexer. With two
        /// operands, for example, the getter for the 3rd argument or any later one throws before
        /// this[i] is touched.
        /// </summary>
        private string GetService_Url(IDictionary context) {
            if (Operands.Count < 1) throw new Exception("OnetimeLogin skal have en service_url som 1. argument");
            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[0]).Get(context)));
        }
        private string GetAuth_User(IDictionary context) {
            if (Operands.Count < 2) throw new Exception("OnetimeLogin skal have en auth_user som 2. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[1]).Get(context)));
        }
        private string GetAuth_Password(IDictionary context) {
            if (Operands.Count < 3) throw new Exception("OnetimeLogin skal have et auth_password som 3. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[2]).Get(context)));
        }

        private string GetHealthcare_cpr(IDictionary context) {
            if (Operands.Count < 4) throw new Exception("OnetimeLogin skal have healthcare_cpr som 4. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[3]).Get(context)));
        }

        private string GetOrgid(IDictionary context) {
            if (Operands.Count < 5) throw new Exception("OnetimeLogin skal have orgid som 5. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[4]).Get(context)));
        }
        private string GetOrgtype(IDictionary context) {
            if (Operands.Count < 6) throw new Exception("OnetimeLogin skal have orgtype som 6. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[5]).Get(context)));
        }
        private string GetPatientcpr(IDictionary context) {
            if (Operands.Count < 7) throw new Exception("OnetimeLogin skal have patient_cpr som 7. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[6]).Get(context)));
        }
        private string GetPatientProcess(IDictionary context) {
            if (Operands.Count < 8) throw new Exception("OnetimeLogin skal have patient_process som 8. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[7]).Get(context)));
        }

        private string GetExternalsystem(IDictionary context) {
            if (Operands.Count < 9) throw new Exception("OnetimeLogin skal have external_system som 9. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[8]).Get(context)));
        }

        private string GetClientIp(IDictionary context) {
            if (Operands.Count < 10) throw new Exception("OnetimeLogin skal have client_ip som 10. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[9]).Get(context)));
        }

        /// <summary>
        /// The service is resolved before any operand is evaluated, so a missing
        /// ISentinelClientService is reported even when arguments are also missing.
        /// </summary>
        protected override object getvalue(IDictionary context) {
            ISentinelClientService sqlService = ContextHelper.AsContext(context).GetService<ISentinelClientService>();
            if (sqlService == null) throw new Exception("XGetOneTimeLogin can't retrieve ISentinelClientService");
            // C# evaluates these arguments left to right, so operands are read and decrypted in
            // position order. With seven operands, the first seven getters succeed and
            // GetPatientProcess throws with a message naming the 8th argument.
            return sqlService.GetOneTimeLogin(GetService_Url(context)
                , GetAuth_User(context)
                , GetAuth_Password(context)
                , GetHealthcare_cpr(context)
                , GetOrgid(context)
                , GetOrgtype(context)
                , GetPatientcpr(context)
                , GetPatientProcess(context)
                , GetExternalsystem(context)
                , GetClientIp(context)
                );
        }

        internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.WriteLine("XGetOneTimeLogin not implemented");
        }
    }
}
