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
	/// Adapter for one page of a tab control; it renders as a positioned div holding its child
	/// links.
	/// </summary>
	public class TabPageLink	:	Link
	{
    private TabPage Ctrl
    {
        get { return control as TabPage; }
    }
    protected override object getValue()
    {
        return Ctrl.Text;
    }
    protected override void read_internal(XmlNode n, IDictionary context)
    {
      m_control = new TabPage();
      base.read_internal(n, context);
      ObjectUtil.readproperties(m_control, n, propnames, context);
    }
    
    public override void write(XmlNode control)
    {
      XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "TabPage";
      base.write(control);
      ObjectUtil.writeproperties(m_control, control, TabPageLink.propnames);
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
      // Assumes the context always holds "PopupControl.Hidden"; a missing key throws on the cast.
      if ((bool)context["PopupControl.Hidden"])
      {        
        // A hidden page may not have been laid out, so it is sized by hand to the parent less a
        // 4-pixel border and the tab strip, e.g. a 300 by 200 parent gives 292 by 164.
        control.SetBounds(4, 22,
          control.Parent.Width-8,
          control.Parent.Height-36  );
      }
      revertChildren();
      DoSetAttributes(htw, context, false);
      htw.RenderBeginTag(HtmlTextWriterTag.Div);
      renderBorderLayout(htw, context, new Rectangle(0, 0, control.Width, control.Height));
      htw.RenderEndTag();
    }

    #region Design time properties

    static string[] propnames = new string[] { };

	#endregion

	}
}
