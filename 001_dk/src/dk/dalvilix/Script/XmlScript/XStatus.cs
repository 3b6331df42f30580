/*
 * Shows a status pop-up through StatusPopup.ShowStatus. The operands are not positional: each is
 * evaluated and sorted by the runtime type of its value into text, colors, duration, font, finish
 * handler, auto-size flag or parent control. Values of any other type are ignored. The pop-up is
 * shown only when at least one string was supplied, and the last string is returned.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using dk.dalvilix.Status;

namespace dk.dalvilix.Script.XmlScript {
    public class XStatus : XFunction {

        public override string getoperandname(int i) {
            switch (i) {
                case 0: return "statustext";
                // Operands after the first get generated names, so index 2 is "param2".
                default: return "param" + i;
            }
        }

        protected override object getvalue(IDictionary context) {
            string nextStatusText = null;
            string statusText = null;
            Color statusColor = Color.Empty;
            Color nextStatusColor = Color.Empty;
            int duration = 10;
            EventHandler onFinish = null;
            Font font = null;
            bool autoSize = false;
            Control parent = null;

            foreach (XFunction f in Operands) {
                object o = f.Get(context);
                if (o is string) {
                    // Each new string pushes the previous one into nextStatusText, so "A", "B",
                    // "C" ends with statusText C and nextStatusText B.
                    if (statusText != null) nextStatusText = statusText;
                    statusText = (string)o;
                } else if (o is Color) {
                    // The first color fills statusColor and every later one overwrites
                    // nextStatusColor, so Red, Blue, Green gives Red and Green.
                    if (statusColor == Color.Empty) statusColor = (Color)o; else nextStatusColor = (Color)o;
                } else if (o is int) {
                    // A later int replaces an earlier one; with no int operand the duration stays
                    // 10.
                    duration = (int)o;
                } else if (o is Font) {
                    font = (Font)o;
                } else if (o is EventHandler) {
                    onFinish = (EventHandler)o;
                } else if (o is bool) {
                    autoSize = (bool)o;
                } else if (o is Control) {
                    parent = (Control)o;
                }
            }

            if (statusText != null)
                StatusPopup.ShowStatus(nextStatusText, statusText, font, Color.Empty, Color.Empty, nextStatusColor, statusColor, duration, autoSize, parent, onFinish);

            return statusText;
        }

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.Write("Status.Show([");
            bool first = true;
            foreach (XFunction arg in Operands) {
                if (!first) w.Write(",");
                first = false;
                arg.AsString(w, options, context);
            }
            w.Write("])");
        }
    }
}
