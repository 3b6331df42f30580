using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using System.Web.UI;

using dk.dalvilix.Popup;
using dk.dalvilix.Util;

namespace dk.dalvilix.Popup
{
	/// <summary>
	/// Adapter that binds a radio button's checked state to a boolean data value.
	/// </summary>
	public class RadioButtonLink : Link
	{
    private RadioButton Ctrl
    {
        get { return control as RadioButton; }
    }
    #region Getters and Setters

    protected override object getValue()
    {
        return Ctrl.Checked;
    }

    #endregion

    protected override void read_internal(XmlNode n, IDictionary context)
    {
        RadioButton radioButton = new RadioButton();
        this.m_control = radioButton;
        base.read_internal(n, context);
        ObjectUtil.readproperties(radioButton, n, propnames,context);
        // Handlers are attached only after the saved properties are applied, so loading "Checked"
        // raises no value change.
        radioButton.CheckedChanged += new System.EventHandler(this.OnValueChanged);
        radioButton.Click += new System.EventHandler(this.OnValueChanged);
        // Pushes the bound value into the control once loading is done, overriding the saved
        // Checked state when a value is bound.
        doUpdateData(false);
    }

    public override void write(XmlNode control)
    {
        XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "RadioButton";
        base.write(control);
        ObjectUtil.writeproperties(m_control, control, RadioButtonLink.propnames);
    }

    protected override void doUpdateData(bool tofield)
    {
      // With no bound value the control keeps whatever state it was loaded with.
      if (m_dataelementvalue != null)
      {
        if (tofield)
          m_dataelementvalue.asbool = Ctrl.Checked;
        else
          Ctrl.Checked = m_dataelementvalue.asbool;
      }
    }

    public override void clear()
    {
      RadioButton RadioButton = (RadioButton)this.m_control;
      // Checked is set only when it is true, so clearing an unchecked button raises no
      // CheckedChanged.
      if (RadioButton.Checked)
        RadioButton.Checked = false;
    }

    protected override void HookUpDesignTimeControlEvents(bool hook)
    {
      if (hook)
        Ctrl.CheckedChanged += new System.EventHandler(this.Ctrl_CheckedChanged);
      else
        Ctrl.CheckedChanged -= new System.EventHandler(this.Ctrl_CheckedChanged);
    }

    private void Ctrl_CheckedChanged(object sender, System.EventArgs e)
    {
      if (UpdateChangesToNode)
        ObjectUtil.writeproperties(control, Node, new string[] { "Checked" });
    }

    #region Design time properties

    static string[] propnames = new string[] { "Checked" };

    [Browsable(true)]
    public bool Checked
    {
      get { return Ctrl.Checked; }
      // Unlike the other properties, this setter writes nothing to the node itself; persistence
      // relies on the CheckedChanged hook.
      set { Ctrl.Checked = value; }
    }

	#endregion

	}
}
