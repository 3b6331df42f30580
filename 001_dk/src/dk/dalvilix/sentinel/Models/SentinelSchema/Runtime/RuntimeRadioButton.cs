/*
 * Wraps a WinForms RadioButton as a runtime control whose checked state is bound to a boolean data
 * element. The base class creates the control through CreateControl, applies the names from
 * GetCtrlPropNames and hooks events through AttachCtrlEvents. DoUpdateData then moves the value
 * between control and data element in either direction.
 */
using dk.dalvilix.sentinel.Models.SentinelSchema.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime 
{
    public class RuntimeRadioButton : RuntimeControl<RadioButton>
    {
        private static string[] propnames = new[]
        {
            "Checked"
        };

        public RuntimeRadioButton(XControlType TheType, IDictionary RuntimeContext)
            : base(TheType, RuntimeContext)
        {
        }

        protected override Control CreateControl()
        {
            return new RadioButton();
        }

        protected override IEnumerable<string> GetCtrlPropNames()
        {
            // Union adds "Checked" to the base property names and drops any duplicate.
            return base.GetCtrlPropNames().Union(propnames);
        }

        protected override void AttachCtrlEvents()
        {
            base.AttachCtrlEvents();

            // Both handlers report a value change, so a click that also flips the state can raise
            // OnValueChanged twice.
            TheCtrl.CheckedChanged += TheCtrl_CheckedChanged;
            TheCtrl.Click += TheCtrl_Click;
        }

        private void TheCtrl_Click(object sender, EventArgs e)
        {
            OnValueChanged(sender, e);
        }

        private void TheCtrl_CheckedChanged(object sender, EventArgs e)
        {
            OnValueChanged(sender, e);
        }

        protected override void DoUpdateData(bool toControl)
        {
            // True copies the data element into the control, and false reads the control back into
            // the data element.
            if (toControl)
                Checked = DataElmValue.asbool;
            else
                DataElmValue.asbool = Checked;
        }

        public bool Checked
        {
            get { return TheCtrl.Checked; }
            set { TheCtrl.Checked = value; }
        }

        protected override void Clear()
        {
            Checked = false;
        }
    }
}
