/*
 * A literal DateTime. It is written back in the XML date form and reads that form as well as
 * plain dates such as "2024-01-31 10:00".
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Globalization;

namespace dk.dalvilix.Script.XmlScript {
    public class XDateTime : XConstant<DateTime> {
        public XDateTime() {
        }
        public XDateTime(string value) { setval(value); }
        public XDateTime(DateTime val) { Value = val; }
        public override void setval(string val) {
            Value = DateTime.Parse(val, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("new Date('" + Value.ToString("o") + "')");
        }
    }
}
