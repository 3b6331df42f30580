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
	/// Adapter for a container panel: it holds no data of its own, so clearing and rendering just
	/// pass through to its child links.
	/// </summary>
	public class PanelLink	:	Link
	{
    private Panel Ctrl
    {
        get { return control as Panel; }
    }
    #region Getters and Setters

    protected override object getValue()
    {
        return Ctrl.Text;
    }
    #endregion
    protected override void read_internal(XmlNode n, IDictionary context)
    {
        // The control must exist before the base read runs, since the base and readproperties both
        // act on m_control.
        m_control = new Panel();
        base.read_internal(n, context);
        ObjectUtil.readproperties(m_control, n, propnames, context);
    }

    public override void write(XmlNode control)
    {
        XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "Panel";
        base.write(control);
        ObjectUtil.writeproperties(m_control, control, propnames);
    }

    protected override void doUpdateData(bool tofield)
    {
    }

    public override void clear()
    {
      foreach (Link link in m_childlinks)
        link.clear();
    }

    protected override void doRenderHtml(HtmlTextWriter htw, IDictionary context)
    {
      // Children are reverted before rendering so the HTML is built from their current layout.
      revertChildren();
      DoSetAttributes(htw, context);
      htw.RenderBeginTag("div");
      renderBorderLayout(htw, context, new Rectangle(0, 0, control.Width, control.Height));
      htw.RenderEndTag();
    }

    protected override void HookUpDesignTimeControlEvents(bool hook)
    {
    }

    /// <summary>
    /// Persists a design-time BorderStyle change to the XML node at once, only while
    /// UpdateChangesToNode is set.
    /// </summary>
    private void BorderStyleChanged()
    {
    if (UpdateChangesToNode)
      ObjectUtil.writeproperties(control, Node, new string[] { "BorderStyle" });
    }
    #region Design time properties

    static string[] propnames = new string[]{"BorderStyle"};

    [Browsable(true)]
    public BorderStyle BorderStyle
    {
      get { return Ctrl.BorderStyle; }
      set { Ctrl.BorderStyle= value;BorderStyleChanged(); }
    }

	#endregion

	}
}
