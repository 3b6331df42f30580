using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Wraps a Windows Forms Button; shows help while the pointer is over it and binds no data
	/// value.
	/// </summary>
	public class RuntimeButton  : RuntimeControl<Button>
  {
		public RuntimeButton(XControlType TheType, System.Collections.IDictionary RuntimeContext) : base (TheType, RuntimeContext) { }

    protected override Control CreateControl() { return new Button(); }
    static string[] propnames = new string[] { "ImageAlign", "Image", "ImageIndex", "ImageList" };
    protected override IEnumerable<string> GetCtrlPropNames() { return base.GetCtrlPropNames().Union(propnames); }

    protected override void AttachCtrlEvents()
    {
      base.AttachCtrlEvents();
      Ctrl.MouseEnter += Ctrl_MouseEnter;
      Ctrl.MouseLeave += Ctrl_MouseLeave;
    }

    void Ctrl_MouseLeave(object sender, EventArgs e)
    {
      HideHelp();
    }

    void Ctrl_MouseEnter(object sender, EventArgs e)
    {
      ShowHelp();
    }

    /// <summary>
    /// A button holds no value, so there is nothing to copy in either direction.
    /// </summary>
    protected override void DoUpdateData(bool toControl)
    {
    }

  }
}
