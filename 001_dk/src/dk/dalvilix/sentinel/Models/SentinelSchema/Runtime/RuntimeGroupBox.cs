using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Plain container with no data binding.
	/// </summary>
	public class RuntimeGroupBox  : RuntimeControl<GroupBox>
  {
		public RuntimeGroupBox(XControlType TheType, System.Collections.IDictionary RuntimeContext) : base(TheType, RuntimeContext) { }

    protected override Control CreateControl() { return new GroupBox(); }

    protected override void DoUpdateData(bool toControl)
    {
    }
  }
}
