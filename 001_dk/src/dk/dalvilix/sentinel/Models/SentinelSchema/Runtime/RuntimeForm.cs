using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Top-level window; closing by the user only hides it, and it is really closed only during
	/// teardown.
	/// </summary>
	public class RuntimeForm  : RuntimeControl<Form>
  {
    public RuntimeForm(XControlType TheType, System.Collections.IDictionary RuntimeContext) : base(TheType, RuntimeContext) { }

    /// <summary>
    /// Show, restore from minimized, then activate and bring to front twice so the window ends up
    /// in front and focused.
    /// </summary>
    public void Popup()
    {
      TheCtrl.Show();
      TheCtrl.Activate();
      if (TheCtrl.WindowState == FormWindowState.Minimized)
        TheCtrl.WindowState = FormWindowState.Normal;
      TheCtrl.BringToFront();
      TheCtrl.Activate();
      TheCtrl.BringToFront();
    }

    protected override Control CreateControl()
    {
      var theForm = new Form();
      theForm.FormClosing += result_FormClosing;

      return theForm;
    }

    /// <summary>
    /// Allows the close that DisposeRuntimeControls later issues; without it the form could never
    /// close.
    /// </summary>
    protected override void CallBeforeDestroy()
    {
      canclose = true;
      base.CallBeforeDestroy();
    }

    protected override void DisposeRuntimeControls()
    {
      base.DisposeRuntimeControls();
      TheCtrl.Close();
    }

    bool canclose = false;
    /// <summary>
    /// Until canclose is set, a close request is cancelled and the form is only hidden, so it can
    /// be shown again by Popup.
    /// </summary>
    void result_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (!canclose) e.Cancel = true;
      TheCtrl.Visible = false;
    }

    static string[] propnames = new string[] { "TopMost", "TransparencyKey", "Icon" };
    protected override IEnumerable<string> GetCtrlPropNames() { return base.GetCtrlPropNames().Union(propnames); }


    /// <summary>
    /// A form holds no value of its own.
    /// </summary>
    protected override void DoUpdateData(bool toControl)
    {
    }
  }
}
