using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Derives from the non-generic base, so there is no TheCtrl here and the bound value goes
	/// through Text.
	/// </summary>
	public class RuntimeLabel  : RuntimeControl
  {
		public RuntimeLabel(XControlType TheType, System.Collections.IDictionary RuntimeContext) : base(TheType, RuntimeContext) { }

    protected override Control CreateControl() { return new Label(); }

    static string[] propnames= new string[] { "BorderStyle" };
    protected override IEnumerable<string> GetCtrlPropNames() { return base.GetCtrlPropNames() .Union(propnames) ; }
 
    protected override void DoUpdateData(bool toControl)
    {
      // The label text is the value in both directions.
      if (toControl) Text = DataElmValue.asstring; else DataElmValue.asstring = Text;
    }
  }
}
