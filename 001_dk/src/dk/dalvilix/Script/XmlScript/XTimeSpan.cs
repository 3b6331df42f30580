/*
 * Holds a TimeSpan constant, set from text or directly, and writes it out as a "new
 * TimeSpan('...')" script expression whose text also serves as its hard-coded operand.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
    public class XTimeSpan : XConstant<TimeSpan>
    {
        public XTimeSpan()
        {
        }

        public XTimeSpan(string value)
        {
            setval(value);
        }

        public XTimeSpan(TimeSpan val)
        {
            this.Value = val;
        }

        
        public override void setval(String val)
        {
            // Parse throws on malformed or out-of-range text; "01:30:00" gives ninety minutes.
            this.Value = TimeSpan.Parse(val);
        }

        internal override void AsString(IndentedTextWriter w, XFunction.ToStringOptions options, IDictionary context)
        {
            // Default ToString yields text like "01:30:00", which Parse accepts back.
            w.Write("new TimeSpan('" + this.Value.ToString() + "')");
        }

        protected override IEnumerable<object> GetHardCodedOperands()
        {
            yield return Value.ToString();
        }
}
}
