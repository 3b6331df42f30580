using dk.dalvilix.Forms.Components;
using dk.dalvilix.Util;
using System;
using System.Collections;
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;
using System.Xml;

namespace dk.dalvilix.Popup
{
    /// <summary>
    /// Binds a DateTimePicker to a data element value and reads MinDate, MaxDate and ShowUpDown
    /// from XML.
    /// </summary>
    public class DateTimePickerLink : Link
    {
        private static String[] propnames = new String[] { "MinDate", "MaxDate", "ShowUpDown" };

        private DateTimePicker Ctrl
        {
            get
            {
                return control as DateTimePicker;
            }
        }

        protected override object getValue()
        {
            // Returns the displayed text, not the DateTime value, so the result depends on the
            // current Format.
            return Ctrl.Text;
        }

        protected override void read_internal(XmlNode n, IDictionary context) {
            DateTimePicker newctrl = new DateTimePicker();
            // The control must be assigned before base.read_internal runs, since the base class
            // reads common properties onto m_control.
            m_control = newctrl;
            base.read_internal(n, context);

            ObjectUtil.readproperties(m_control, n, propnames, context);

            // bind event handler
            newctrl.ValueChanged += new EventHandler(OnValueChanged);

            // Format is assigned after readproperties so that a custom format string stored in
            // m_format is applied to the new control.
            Format = m_format;

            // Update value
            doUpdateData(false);
        }

      
        public override void write(XmlNode control) {
            XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "DateTimePicker";
            base.write(control);
            ObjectUtil.writeproperties(this.m_control, control, propnames);
        }

        protected override void doUpdateData(bool tofield) {
            DateTimePicker ctrl = Ctrl;

            if (m_dataelementvalue != null) {
                if (tofield) {
                    // Exact type checks are used, so subclasses of these value types are neither
                    // read nor written here.
                    if (m_dataelementvalue.GetType() == typeof(DataElementStringValue)) {
                        // A string field receives the displayed text, which therefore follows the
                        // picker's Format.
                        m_dataelementvalue.setValue(Text);
                    }
                    else if (m_dataelementvalue.GetType() == typeof(DataElementDateTimeValue) || m_dataelementvalue.GetType() == typeof(DataElementDateValue)) {
                        m_dataelementvalue.setValue(ctrl.Value);
                    }
                }
                else
                {
                    if (m_dataelementvalue.GetType() == typeof(DataElementStringValue)) {
                        ctrl.Text = m_dataelementvalue.asstring;
                    }
                    else if (m_dataelementvalue.GetType() == typeof(DataElementDateTimeValue) || m_dataelementvalue.GetType() == typeof(DataElementDateValue)) {
                        // For a date value whose val is null, asdatetime unboxes null and throws.
                        ctrl.Value = m_dataelementvalue.asdatetime;
                    }
                }
            }
        }

        /// <summary>
        /// Disablede controls vises med systemets grå farver.
        /// </summary>
        /// <param name="htw"></param>
        protected override void DoSetColorAttributes(System.Web.UI.HtmlTextWriter htw) {
            base.DoSetColorAttributes(htw);

            if (!control.Enabled) {
                htw.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.BackgroundColor, ColorToHexString(System.Drawing.SystemColors.Control));
                htw.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Color, ColorToHexString(System.Drawing.SystemColors.GrayText));
            }
        }

        protected override void HookUpDesignTimeControlEvents(bool hook) {
        }

        private void MinDateChanged() {
            if (UpdateChangesToNode) {
                ObjectUtil.writeproperties(control, Node, new string[] { "MinDate" });
            }
        }

        private void MaxDateChanged() {
            if (UpdateChangesToNode) {
                ObjectUtil.writeproperties(control, Node, new string[] { "MaxDate" });
            } 
        }

        private void ShowUpDownChanged() {
            if (UpdateChangesToNode) {
                ObjectUtil.writeproperties(control, Node, new string[] { "ShowUpDown" });
            }
        }

        private void FormatChanged() {
            if (UpdateChangesToNode) {
                ObjectUtil.writeproperties(control, Node, new string[] { "Format" });
            }
        }

        [Browsable(true)]
        public DateTime MinDate
        {
            get
            {
                return Ctrl.MinDate;
            }
            set
            {
                Ctrl.MinDate = value;
                MinDateChanged();
            }
        }

        [Browsable(true)]
        public DateTime MaxDate
        {
            get
            {
                return Ctrl.MaxDate;
            }
            set
            {
                Ctrl.MaxDate = value;
                MaxDateChanged();
            }
        }

        [Browsable(true)]
        public bool ShowUpDown
        {
            get
            {
                return Ctrl.ShowUpDown;
            }
            set
            {
                Ctrl.ShowUpDown = value;
                ShowUpDownChanged();
            }
        }

        [Browsable(true)]
        public string Format
        {
            get
            {
                // With a Custom format this returns the custom pattern itself, so a value written
                // by the setter reads back the same.
                return (Ctrl.Format == DateTimePickerFormat.Custom) ? Ctrl.CustomFormat : Ctrl.Format.ToString();
            }
            set
            {
                // A null or empty value leaves the current format unchanged and does not write to
                // the node.
                if (!string.IsNullOrEmpty(value))
                {
                    DateTimePickerFormat f;
                    // A string that does not parse as a DateTimePickerFormat name, ignoring case,
                    // is treated as a custom pattern. For example "Short" selects the enum value,
                    // while "dd-MM-yyyy" becomes a CustomFormat.
                    if (DivUtil.EnumTryParse(value, out f, true))
                    {
                        Ctrl.Format = f;
                    }
                    else // Custom
                    {
                        Ctrl.Format = DateTimePickerFormat.Custom;
                        Ctrl.CustomFormat = value;
                    }
                    FormatChanged();
				}
            }
        }

        public override void clear() {
            DateTimePicker ctrl = Ctrl;

            // The text is only set when it differs, so an already empty control does not raise a
            // change.
            if (ctrl.Text != "") {
                ctrl.Text = "";
            }
        }
    }
}
