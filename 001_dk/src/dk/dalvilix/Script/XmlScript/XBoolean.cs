/*
 * Three constant script values, for booleans, characters and colors. Each is parsed from text by
 * setval and held in the shared Val slot through XConstant<T>.Value. XColor also writes itself
 * back as text in a form its own setval can parse again.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript {
    public class XBoolean : XConstant<bool> {
        public XBoolean() {
        }
        public XBoolean(string value) { setval(value); }
        public XBoolean(bool val) { Value = val; }
        public override void setval(string val) {
            // bool.Parse accepts True or False in any letter case, with surrounding whitespace,
            // and throws FormatException on anything else.
            Value = bool.Parse(val);
        }
        internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write(Val.ToString());
        }
    }
    public class XCharacter : XConstant<char> {
        public XCharacter() {
        }
        public XCharacter(string value) { setval(value); }
        public XCharacter(char val) { Value = val; }
        public override void setval(string val) {
            // Only the first character is kept, so "abc" gives 'a'; null or empty text gives the
            // null character.
            if (string.IsNullOrEmpty(val)) {
                Value = '\0';
            } else {
                Value = val[0];
            }
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("'" + Val?.ToString() + "'");
        }
    }
    public class XColor : XConstant<System.Drawing.Color> {
        public XColor() {
        }
        public XColor(string value) { setval(value); }
        public XColor(System.Drawing.Color val) { Value = val; }
        public override void setval(string val) {
            string[] cols = val.Split(new char[] { ',' });
            // A single part is taken as a color name such as "Red". Exactly two parts match no
            // branch and leave Value as it was.
            if (cols.Length == 1) {
                Value = System.Drawing.Color.FromName(cols[0]);
                return;
            }
            // Four or more parts are read as A,R,G,B, and any extra parts are ignored, so
            // "128,255,0,0,9" gives red at alpha 128. int.Parse allows surrounding spaces, and a
            // value outside 0 to 255 makes FromArgb throw.
            if (cols.Length > 3) {
                int a = int.Parse(cols[0]);
                int r = int.Parse(cols[1]);
                int g = int.Parse(cols[2]);
                int b = int.Parse(cols[3]);
                Value = System.Drawing.Color.FromArgb(a, r, g, b);
                return;
            }
            // Three parts are R,G,B, and FromArgb sets alpha to 255.
            if (cols.Length == 3) {
                int r = int.Parse(cols[0]);
                int g = int.Parse(cols[1]);
                int b = int.Parse(cols[2]);
                Value = System.Drawing.Color.FromArgb(r, g, b);
                return;
            }
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("new Color(" + Val?.ToString() + ")");
        }
        public override string ToString() {
            System.Drawing.Color val = (System.Drawing.Color)Val;
            // Named colors print their name; others print A,R,G,B. For example, FromArgb(10,20,30)
            // prints 255,10,20,30, which setval parses back to the same color.
            if (val.IsNamedColor) return val.Name;
            return val.A.ToString() + "," + val.R.ToString() + "," + val.G.ToString() + "," + val.B.ToString();
        }
        protected override IEnumerable<object> GetHardCodedOperands() {
            // Yields the text form rather than the Color itself, so the hard-coded operand is a
            // string that setval accepts.
            yield return this.ToString();
        }

    }
}
