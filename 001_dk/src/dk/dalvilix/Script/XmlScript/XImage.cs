/*
 * A literal image, read from and written back as the base64 text of its bytes.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace dk.dalvilix.Script.XmlScript {
    public class XImage : XConstant<Image> {
        public XImage() {
        }
        public XImage(string value) { setval(value); }
        public XImage(Image val) { Value = val; }
        public override void setval(string val) {
            Value = (Image)new ImageConverter().ConvertFrom(Convert.FromBase64String(val.Trim()));
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("new Image('" + ToString() + "')");
        }
        public override string ToString() {
            return Convert.ToBase64String((byte[])new ImageConverter().ConvertTo(Value, typeof(byte[])));
        }
        protected override IEnumerable<object> GetHardCodedOperands() {
            yield return ToString();
        }
    }
}
