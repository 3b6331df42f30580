using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Binds the check state of a CheckBox to the data element as a boolean.
	/// </summary>
	public class RuntimeCheckBox  : RuntimeControl<CheckBox>
  {
    public RuntimeCheckBox(XControlType TheType, System.Collections.IDictionary RuntimeContext) : base(TheType, RuntimeContext) { }

    protected override Control CreateControl() { return new CheckBox(); }
    static string[] propnames = new string[] { "Checked" };
    protected override IEnumerable<string> GetCtrlPropNames() { return base.GetCtrlPropNames().Union(propnames); }

    protected override void AttachCtrlEvents()
    {
      base.AttachCtrlEvents();
      TheCtrl.CheckedChanged += TheCtrl_CheckedChanged;
    }

    void TheCtrl_CheckedChanged(object sender, EventArgs e)
    {
      OnValueChanged(sender, e);
    }

    protected override void DoUpdateData(bool toControl)
    {
      // toControl true copies data into the check box; false copies the check state back into the
      // data.
      if (toControl)  Checked = DataElmValue.asbool; else DataElmValue.asbool = Checked;
    }

    public bool Checked { get { return TheCtrl.Checked; } set { TheCtrl.Checked = value; } }

    /// <summary>
    /// An emptied check box reads as unchecked.
    /// </summary>
    protected override void Clear()
    {
      Checked = false;
    }

  }
}
