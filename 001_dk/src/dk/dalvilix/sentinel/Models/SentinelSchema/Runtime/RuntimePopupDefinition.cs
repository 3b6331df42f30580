using System.Collections.Generic;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Runtime owner of controls built from a popup definition.
	/// </summary>
	public class RuntimePopupDefinition : RuntimeControlsOwner<PopupDefinitionType>
  {
    public RuntimePopupDefinition(PopupDefinitionType TheType, System.Collections.IDictionary RuntimeContext) : base(TheType, RuntimeContext) { }
  }
}
