/*
 * A literal icon, read from and written back as the base64 text of its .ico bytes.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace dk.dalvilix.Script.XmlScript {
    public class XIcon : XConstant<Icon> {
        public XIcon() {
        }
        public XIcon(string value) { setval(value); }
        public XIcon(Icon val) { Value = val; }
        public override void setval(string val) {
            Value = new Icon(new MemoryStream(Convert.FromBase64String(val.Trim())));
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("new Icon('" + ToString() + "')");
        }
        public override string ToString() {
            var ms = new MemoryStream();
            Value.Save(ms);
            return Convert.ToBase64String(ms.ToArray());
        }
        protected override IEnumerable<object> GetHardCodedOperands() {
            yield return ToString();
        }
    }
}
