using System;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

using System.Web.UI;

using dk.dalvilix.Popup;
using dk.dalvilix.Util;

namespace dk.dalvilix.Popup
{
	/// <summary>
	/// Adapter for a tab control; its child links are expected to all be TabPageLinks, since the
	/// loops cast them.
	/// </summary>
	public class TabControlLink	:	Link
	{
    private TabControl Ctrl
    {
        get { return control as TabControl; }
    }
    protected override object getValue()
    {
        return Ctrl.SelectedIndex;
    }
    protected override void read_internal(XmlNode n, IDictionary context)
    {
      m_control = new TabControl();
      base.read_internal(n, context);
      ObjectUtil.readproperties(m_control, n, propnames, context);
    }
    public override void write(XmlNode control)
    {
      XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "TabControl";
      base.write(control);
      ObjectUtil.writeproperties(m_control, control, TabControlLink.propnames);
    }

    protected override void doUpdateData(bool tofield)
    {
    }

    public override void clear()
    {
     foreach (Link link in m_childlinks)
          link.clear();
    }

    /// <summary>
    /// Tab header id derived from the page id, e.g. page "P1" gets header "P1_TAB"; the client
    /// script pairs the two by these ids.
    /// </summary>
    private string GetTabId(TabPageLink page)
    {
      return page.CtrlId + "_TAB";
    }

    protected override void doRenderHtml(HtmlTextWriter htw, IDictionary context)
    {
      revertChildren();
		  DoSetAttributes(htw, context);
      htw.RenderBeginTag(HtmlTextWriterTag.Div);

		  // The body fills the control less a 20-pixel strip reserved for the tab header row.
		  DoSetPositionAndSizeAttributes(htw, new Rectangle(0, 0, control.Width, control.Height-20), DockStyle.None);
		  htw.RenderBeginTag(HtmlTextWriterTag.Div);
		  renderBorderLayout(htw, context, new Rectangle(0, 0, control.Width, control.Height-20));
		  htw.RenderEndTag();
      
		  doRenderTabs2(htw, context);
		  htw.RenderEndTag();
    }

    private void doRenderTabs2(HtmlTextWriter htw, IDictionary context)
    {
      DoSetPositionAndSizeAttributes(htw, new Rectangle(0, 0, control.Width, 20), DockStyle.None, true);
      htw.RenderBeginTag(HtmlTextWriterTag.Table);
      htw.RenderBeginTag(HtmlTextWriterTag.Tbody);
      htw.RenderBeginTag(HtmlTextWriterTag.Tr);
      // One header cell per page, in child order; the selected page gets the _TAB_SEL class.
      foreach (TabPageLink link in m_childlinks)
      {
        doSetTabAttributes(htw, context, link, link.control == ((TabControl)m_control).SelectedTab);
        DoSetFontAttributes(htw, control.Font);
        htw.RenderBeginTag(HtmlTextWriterTag.Td);
        htw.Write(link.Text);
        htw.RenderEndTag();
      }
      // A trailing filler cell at 99% width pushes the tab cells to the left edge.
      doSetTabAttributes(htw, context, null, false);
      htw.AddStyleAttribute(HtmlTextWriterStyle.Width,
		    System.Web.UI.WebControls.Unit.Percentage(99).ToString());
      htw.RenderBeginTag(HtmlTextWriterTag.Td);
      htw.Write("&nbsp;");
      htw.RenderEndTag();
      htw.RenderEndTag();
      htw.RenderEndTag();
      htw.RenderEndTag();
    }
    /// <summary>
    /// Emits a client script building NSS35.Tabs with header ids and page ids as parallel lists, so
    /// both loops must keep the same child order.
    /// </summary>
    public override String getPostCtrlScript()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append(" var " + CtrlId + "=new NSS35.Tabs({t:[");

      bool first = true;
      foreach (TabPageLink page in m_childlinks)
      {
        if (!first)
          sb.Append(",");
        sb.Append("'" + GetTabId(page) + "'");
        first = false;
      }
      sb.Append("],p:[");
      first = true;
      foreach (TabPageLink page in m_childlinks)
      {
        if (!first)
          sb.Append(",");
        sb.Append("'" + page.CtrlId + "'");
        first = false;
      }
      sb.Append("]});");
      return sb.ToString();
    }

    protected void doSetTabAttributes(HtmlTextWriter htw, IDictionary context, TabPageLink link, bool selected)
    {
      // Header cells are 17 pixels high inside the 20-pixel tab strip.
      htw.AddStyleAttribute(HtmlTextWriterStyle.Height, System.Web.UI.WebControls.Unit.Pixel(17).ToString());
      if (link != null)
        htw.AddAttribute(HtmlTextWriterAttribute.Id, GetTabId(link));
      // A colour is written only when it differs from the stylesheet default, leaving the rest to
      // CSS.
      if (control.ForeColor.ToArgb() != PopupControl.CSS_CONTROL_Color.ToArgb())
        htw.AddStyleAttribute(HtmlTextWriterStyle.Color, ColorToHexString(control.ForeColor));

      if (selected)
      {
        htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL " + control.GetType().Name.ToUpper() + "_TAB_SEL");
      }
      else
      {
        htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL " + control.GetType().Name.ToUpper() + "_TAB");
      }
    }

    #region Design time properties

    static string[] propnames = new string[] {  };

		#endregion
	}
}
