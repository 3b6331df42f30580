using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Container that adds only BorderStyle to the settable properties.
	/// </summary>
	public class RuntimePanel : RuntimeControl<Panel>
  {
		public RuntimePanel(XControlType TheType, System.Collections.IDictionary RuntimeContext) : base(TheType, RuntimeContext) { }

    protected override Control CreateControl() { return new Panel(); }

    static string[] propnames= new string[] { "BorderStyle" };
    protected override IEnumerable<string> GetCtrlPropNames() { return base.GetCtrlPropNames().Union(propnames) ; }
 
    protected override void DoUpdateData(bool toControl)
    {
      // containers hold no data of their own
    }

  }
}
