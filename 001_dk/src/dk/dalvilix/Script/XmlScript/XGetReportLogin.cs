/*
 * Asks the ISentinelClientService in the script context for a report login built from five
 * positional operands. Every operand is evaluated, converted with XStr.ConvertToString and passed
 * through CryptUtils.MagicDecrypt, the same handling XGetOneTimeLogin uses. Each private getter
 * throws if its operand is absent. getvalue resolves the service first, then calls the getters in
 * position order and returns the service's result unchanged.
 */
using dk.dalvilix.Cryptography;
using System;
using System.Collections;
using System.CodeDom.Compiler;

namespace dk.dalvilix.Script.XmlScript {
    public class XGetReportLogin : XFunction {

        /// <summary>
        /// Names the five operands in the order getvalue sends them to GetReportLogin; index 5 and
        /// above get null.
        /// </summary>
        public override string getoperandname(int i) {
            switch (i) {
                case 0: return "myip_service_url";
                case 1: return "ydernr";
                case 2: return "initialer";
                case 3: return "cpr";
                case 4: return "rapport";
                default: return null;
            }
        }

        private string GetMyIp_Service_Url(IDictionary context) {
            if (Operands.Count < 1) throw new Exception("GetReportLogin skal have en myip_service_url som 1. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[0]).Get(context)));
        }
        private string GetYdernr(IDictionary context) {
            if (Operands.Count < 2) throw new Exception("GetReportLogin skal have et ydernr som 2. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[1]).Get(context)));
        }
        private string GetInitialer(IDictionary context) {
            if (Operands.Count < 3) throw new Exception("GetReportLogin skal have en brugers initialer som 3. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[2]).Get(context)));
        }
        private string GetCpr(IDictionary context) {
            if (Operands.Count < 4) throw new Exception("GetReportLogin skal have Cpr som 4. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[3]).Get(context)));
        }
        private string GetRapport(IDictionary context) {
            if (Operands.Count < 5) throw new Exception("GetReportLogin skal have rapport(id) som 5. argument");

            return CryptUtils.MagicDecrypt(XStr.ConvertToString((this[4]).Get(context)));
        }

        protected override object getvalue(IDictionary context) {
            ISentinelClientService sqlService = ContextHelper.AsContext(context).GetService<ISentinelClientService>();
            if (sqlService == null) throw new Exception("GetReportLogin can't retrieve ISentinelClientService");
            // Arguments are evaluated left to right, so with three operands the first three values
            // are decrypted and GetCpr is the first getter to throw.
            return sqlService.GetReportLogin(GetMyIp_Service_Url(context), GetYdernr(context), GetInitialer(context), GetCpr(context), GetRapport(context));
        }

        internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.WriteLine("XGetOneTimeLogin not implemented");
        }
    }
}
