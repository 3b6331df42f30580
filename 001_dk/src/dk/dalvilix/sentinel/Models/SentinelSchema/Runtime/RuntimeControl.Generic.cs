using System.Collections.Generic;
using System.Windows.Forms;


namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Gives subclasses TheCtrl, the created control typed as the given control class; it is null
	/// if Ctrl is of another type.
	/// </summary>
	public abstract class RuntimeControl<FORMCONTROLTYPE> : RuntimeControl where FORMCONTROLTYPE : Control
	{
    public FORMCONTROLTYPE TheCtrl { get { return Ctrl as FORMCONTROLTYPE; } }
    
    protected RuntimeControl(XControlType TheType, System.Collections.IDictionary RuntimeContext) : base(TheType, RuntimeContext) { }

  }
}
