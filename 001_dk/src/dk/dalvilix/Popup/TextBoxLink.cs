using System;
using System.ComponentModel;
using System.Drawing;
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
	/// Adapter that binds a text box's text to a data value, formatted with m_format on display.
	/// </summary>
	public class TextBoxLink	:	Link
	{
    private TextBox Ctrl
    {
        get { return control as TextBox; }
    }
    #region Getters and Setters

    protected override object getValue()
    {
        return Ctrl.Text;
    }
    #endregion
    protected override void read_internal(XmlNode n, IDictionary context)
    {
        TextBox textbox = new TextBox();
        this.m_control = textbox;
        base.read_internal(n, context);
        ObjectUtil.readproperties(m_control, n, propnames, context);
        // TextChanged is attached after the saved properties load, so applying them raises no
        // value change.
        textbox.TextChanged += new System.EventHandler(this.OnValueChanged);
        // Fills the text from the bound value once loading is done.
        doUpdateData(false);
    }

    public override void write(XmlNode control)
    {
      XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "TextBox";
      base.write(control);
      ObjectUtil.writeproperties(m_control, control, TextBoxLink.propnames);
    }

    protected override void doUpdateData(bool tofield)
    {
      TextBox TextBox = (TextBox)this.m_control;
      if (m_dataelementvalue != null)
      {

        if (tofield)
        {
          // The value receives the raw text; any parsing is left to setValue.
          m_dataelementvalue.setValue(TextBox.Text);
        }
        else
        {
          TextBox.Text = m_dataelementvalue.getasstring(m_format);
        }
      }
    }

    /// <summary>
    /// A disabled text box is drawn in the system control and grey-text colours, overriding the
    /// base colours, to look like its desktop form.
    /// </summary>
    protected override void DoSetColorAttributes(HtmlTextWriter htw)
    {
      base.DoSetColorAttributes(htw);
      if (!control.Enabled)
      {
        htw.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorToHexString(SystemColors.Control));
        htw.AddStyleAttribute(HtmlTextWriterStyle.Color, ColorToHexString(SystemColors.GrayText));
      }
    }

    /// <summary>
    /// Multiline and AcceptsTab are persisted through control events because their setters do not
    /// call a change method.
    /// </summary>
    protected override void HookUpDesignTimeControlEvents(bool hook)
    {
      if (hook)
      {
        Ctrl.MultilineChanged += new System.EventHandler(this.Ctrl_MultilineChanged);
        Ctrl.AcceptsTabChanged += new System.EventHandler(this.Ctrl_AcceptsTabChanged);
      }
      else
      {
        Ctrl.MultilineChanged -= new System.EventHandler(this.Ctrl_MultilineChanged);
        Ctrl.AcceptsTabChanged -= new System.EventHandler(this.Ctrl_AcceptsTabChanged);
      }
    }

    private void PasswordCharChanged()
    {
    if (UpdateChangesToNode)
      ObjectUtil.writeproperties(control, Node, new string[] { "PasswordChar" });
    }

    private void Ctrl_AcceptsTabChanged(object sender, System.EventArgs e)
    {
      if (UpdateChangesToNode)
        ObjectUtil.writeproperties(control, Node, new string[] { "AcceptsTab" });
    }

    private void AcceptsReturnChanged()
    {
      if (UpdateChangesToNode)
        ObjectUtil.writeproperties(control, Node, new string[] { "AcceptsReturn" });
    }

    private void ScrollBarsChanged()
    {
      if (UpdateChangesToNode)
        ObjectUtil.writeproperties(control, Node, new string[] { "ScrollBars" });
    }



    private void Ctrl_MultilineChanged(object sender, System.EventArgs e)
    {
      if (UpdateChangesToNode)
        ObjectUtil.writeproperties(control, Node, new string[] { "Multiline" });
    }

    public override void clear()
    {
      TextBox TextBox = (TextBox)this.m_control;
      // Text is set only when not already empty, so clearing an empty box raises no TextChanged.
      if (TextBox.Text != "")
        TextBox.Text = "";
    }

    #region Design time properties

    static string[] propnames = new string[] { "Multiline", "ScrollBars", "AcceptsReturn", "AcceptsTab", "PasswordChar" };

    [Browsable(true)]
    public bool Multiline
    {
      get { return Ctrl.Multiline; }
      set { Ctrl.Multiline = value; }
    }

    [Browsable(true)]
    public ScrollBars ScrollBars
    {
      get { return Ctrl.ScrollBars; }
      set { Ctrl.ScrollBars = value; ScrollBarsChanged(); }
    }

    [Browsable(true)]
    public bool AcceptsReturn
    {
      get { return Ctrl.AcceptsReturn; }
      set { Ctrl.AcceptsReturn = value; AcceptsReturnChanged(); }
    }

    [Browsable(true)]
    public bool AcceptsTab
    {
      get { return Ctrl.AcceptsTab; }
      set { Ctrl.AcceptsTab = value; }
    }

    [Browsable(true)]
    public char PasswordChar
    {
      get { return Ctrl.PasswordChar; }
      set { Ctrl.PasswordChar = value; PasswordCharChanged();}
    }

	#endregion
    

	}
}
