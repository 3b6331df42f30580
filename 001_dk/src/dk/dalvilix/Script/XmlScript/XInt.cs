/*
 * Short name "Int" for a literal int, and the conversion of any script value to an int.
 */
using System;

namespace dk.dalvilix.Script.XmlScript {
    public class XInt : XInteger {
        public XInt() {
        }
        public XInt(int val) : base(val) { }

        /// <summary>
        /// Values that are not ints are converted too, such as the string "12" or a float.
        /// </summary>
        public static int ConvertToInt(object o) {
            return Convert.ToInt32(o);
        }
    }
}
