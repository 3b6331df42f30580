/*
 * Short name "Str" for a literal string, and the conversion of any script value to a string.
 */
using System;

namespace dk.dalvilix.Script.XmlScript {
    public class XStr : XString {
        public XStr() {
        }
        public XStr(string val) : base(val) { }

        /// <summary>
        /// Null stays null; any other value gives its string form.
        /// </summary>
        public static string ConvertToString(object o) {
            if (o == null) return null;
            return Convert.ToString(o);
        }
    }
}
