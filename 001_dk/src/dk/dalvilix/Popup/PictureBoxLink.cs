using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using System.Web.UI;

using dk.dalvilix.Popup;
using dk.dalvilix.Util;

namespace dk.dalvilix.Popup
{
	/// <summary>
	/// Adapter for a static image; it binds no data value, so update and clear do nothing.
	/// </summary>
	public class PictureBoxLink	:	Link
	{
    private PictureBox Ctrl
    {
        get { return control as PictureBox; }
    }
    protected override object getValue()
    {
        return Ctrl.Image;
    }
    protected override void read_internal(XmlNode n, IDictionary context)
    {
        PictureBox box = new PictureBox();
        m_control = box;
        base.read_internal(n, context);
        ObjectUtil.readproperties(box, n, propnames,context);
    }
    public override void write(XmlNode control)
    {
        XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "PictureBox";
        base.write(control);
        ObjectUtil.writeproperties(m_control, control, propnames);
    }
    protected override void doUpdateData(bool tofield)
    {
    }
    public override void clear()
    {
    }
    /// <summary>
    /// The image is inlined as a PNG data URI, so the popup needs no separate image request; this
    /// assumes Image is set.
    /// </summary>
    protected override void doRenderHtml(HtmlTextWriter htw, IDictionary context)
    {
      DoSetAttributes(htw, context);
      MemoryStream ms = new MemoryStream();
      ((PictureBox)control).Image.Save(ms,System.Drawing.Imaging.ImageFormat.Png);
      // Base64 grows the payload by about a third: a 3000-byte PNG becomes a 4000-character src.
      string s = Convert.ToBase64String(ms.ToArray());
      htw.AddAttribute("src","data:image/png;base64,"+s);
      htw.RenderBeginTag("img");
      htw.RenderEndTag();

    }

    protected override void HookUpDesignTimeControlEvents(bool hook)
    {
    }

    private void ImageChanged()
    {
    if (UpdateChangesToNode)
      ObjectUtil.writeproperties(control, Node, new string[] { "Image" });
    }

    private void SizeModeChanged()
    {
    if (UpdateChangesToNode)
      ObjectUtil.writeproperties(control, Node, new string[] { "SizeMode" });
    }

    private void BorderStyleChanged()
    {
      if (UpdateChangesToNode)
        ObjectUtil.writeproperties(control, Node, new string[] { "BorderStyle" });
    }

    #region Design time properties

    /// <summary>
    /// These names drive both readproperties and writeproperties, so an entry added here is loaded
    /// and saved by name.
    /// </summary>
    static string[] propnames = new string[] { "Image", "SizeMode", "BorderStyle" };

    [Browsable(true)]
    public Image Image
    {
      get { return Ctrl.Image; }
      set { Ctrl.Image = value;ImageChanged(); }
    }

    [Browsable(true)]
    public PictureBoxSizeMode SizeMode
    {
      get { return Ctrl.SizeMode; }
      set { Ctrl.SizeMode = value; SizeModeChanged(); }
    }

    [Browsable(true)]
    public BorderStyle BorderStyle
    {
      get { return Ctrl.BorderStyle; }
      set { Ctrl.BorderStyle = value; BorderStyleChanged(); }
    }

	#endregion

	}
}
