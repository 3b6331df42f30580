/*
 * Short name "Bool" for a literal boolean, and the conversion of any script value to a bool.
 */
using System;

namespace dk.dalvilix.Script.XmlScript {
    public class XBool : XBoolean {
        public XBool() {
        }
        public XBool(bool val) : base(val) { }

        /// <summary>
        /// Accepts a bool and the strings "true"/"false" in any letter case, as attributes give
        /// them; null gives false.
        /// </summary>
        public static bool ConvertValue(object o) {
            return Convert.ToBoolean(o);
        }
    }
}
