/*
 * Opens a web page. The single operand must be an absolute http or https URI; it is launched
 * through Process.Start, and the operand text is returned.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
    public class XShowUrl : XFunction {
        public XShowUrl() {
        }
        public XShowUrl(object url) {
            AddOperands(url);
        }
        public override string getoperandname(int i) {
            switch (i) {
                case 0: return "url";
                default: return null;
            }
        }
        protected override object getvalue(IDictionary context) {
            string url = (string)this[0].Get(context);
            Uri uri;
            // A null, relative or non-web value, such as a file URI, fails this check and throws.
            // The normalized AbsoluteUri is what gets launched, but the original string is
            // returned.
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri)
                || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                throw new Exception("ShowUrl skal have en http- eller https-adresse som 1. argument");
            System.Diagnostics.Process.Start(uri.AbsoluteUri);
            return url;
        }

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("not implementet");
        }
    }
}
