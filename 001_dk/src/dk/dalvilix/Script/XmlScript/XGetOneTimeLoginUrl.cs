/*
 * Script function that asks the context's ISentinelClientService for a one-time login URL. Operand
 * 0 gives the service URL and operand 1 the destination URL, and each is converted to a string and
 * passed through CryptUtils.MagicDecrypt before it is used. There is no constructor that takes
 * operands, so they come from reading the script.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using dk.dalvilix.Cryptography;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XGetOneTimeLoginUrl.
	/// </summary>
	public class XGetOneTimeLoginUrl : XFunction
	{

		public XGetOneTimeLoginUrl()
		{
        }

        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "service_url";
                case 1:
                    return "destination_url";
                default:
                    return null;
            }
        }

        private string GetService_Url(IDictionary context)
        {
            // operands - [0] service_url
            if (Operands.Count < 1) throw new Exception("OnetimeLoginUrl skal have en service_url som 1. argument");
            // The operand count is checked before evaluation, so a missing operand throws before
            // anything is decrypted.
            return dk.dalvilix.Cryptography.CryptUtils.MagicDecrypt(XStr.ConvertToString(this[0].Get(context)));
        }

        private string GetDestination_Url(IDictionary context)
        {
            // operands - [1] destination_url
            if (Operands.Count < 2) throw new Exception("OnetimeLogin skal have en destination_url som 2. argument");
            return dk.dalvilix.Cryptography.CryptUtils.MagicDecrypt(XStr.ConvertToString(this[1].Get(context)));
        }

		protected override object getvalue(IDictionary context)
		{

			// The service is looked up first, so a missing service fails before either URL operand
			// is evaluated.
			ISentinelClientService service = ContextHelper.AsContext(context).GetService<ISentinelClientService>();

			if (service == null) throw new Exception("XGetOneTimeLoginUrl can't retrieve ISentinelClientService");

			// Following C# argument order, the service URL is evaluated and decrypted before the
			// destination URL.
			return service.GetOneTimeLoginUrl(GetService_Url(context), GetDestination_Url(context));

		}
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
                w.WriteLine("XGetOneTimeLoginUrl not implemented");
        }
	}
}
