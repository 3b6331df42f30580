/*
 * Wraps a WinForms TextBox as a runtime control bound to a string data element. It adds the
 * TextBox-specific property names to those the base class applies. It reports each text change as
 * a value change, and DoUpdateData moves text between the control and the data element.
 */
using dk.dalvilix.sentinel.Models.SentinelSchema.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public class RuntimeTextBox : RuntimeControl<TextBox>
    {
        static string[] propnames = new[]
        {
            "Multiline",
            "ScrollBars",
            "AcceptsReturn",
            "AcceptsTab",
            "PasswordChar"
        };

        public RuntimeTextBox(XControlType TheType, IDictionary RuntimeContext)
            : base(TheType, RuntimeContext)
        {
        }

        protected override Control CreateControl()
        {
            return new TextBox();
        }

        protected override IEnumerable<string> GetCtrlPropNames()
        {
            // Union appends these five names to the base list without repeating any name already
            // there.
            return base.GetCtrlPropNames().Union(propnames);
        }

        protected override void AttachCtrlEvents()
        {
            base.AttachCtrlEvents();

            // WinForms raises TextChanged for changes made from code as well as for typing.
            TheCtrl.TextChanged += TheCtrl_TextChanged;
        }

        void TheCtrl_TextChanged(object sender, EventArgs e)
        {
            OnValueChanged(sender, e);
        }

        protected override void DoUpdateData(bool toControl)
        {
            if (toControl)
                Text = DataElmValue.asstring;
            else
                DataElmValue.asstring = Text;
        }

        protected override void Clear()
        {
            Text = "";
        }
    }
}
