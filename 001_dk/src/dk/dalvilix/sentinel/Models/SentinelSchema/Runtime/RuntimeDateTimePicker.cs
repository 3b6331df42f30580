using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Binds the picker value to the data element as a date and time.
	/// </summary>
	public class RuntimeDateTimePicker  : RuntimeControl<DateTimePicker>
  {

    public RuntimeDateTimePicker(XControlType TheType, System.Collections.IDictionary RuntimeContext) : base(TheType, RuntimeContext) { }

    protected override Control CreateControl() { return new DateTimePicker() ; }
    static string[] propnames = new string[] { "MinDate", "MaxDate" , "ShowUpDown" };
    protected override IEnumerable<string> GetCtrlPropNames() { return base.GetCtrlPropNames().Union(propnames); }

    protected override void AttachCtrlEvents()
    {
      base.AttachCtrlEvents();
      TheCtrl.ValueChanged += TheCtrl_ValueChanged;
    }

    void TheCtrl_ValueChanged(object sender, EventArgs e)
    {
      OnValueChanged(sender, e);
    }

    protected override void DoUpdateData(bool toControl)
    {
      // Setting Value outside MinDate and MaxDate is rejected by the picker.
      if (toControl) TheCtrl.Value = DataElmValue.asdatetime; else DataElmValue.asdatetime = TheCtrl.Value;
    }

  }
}
