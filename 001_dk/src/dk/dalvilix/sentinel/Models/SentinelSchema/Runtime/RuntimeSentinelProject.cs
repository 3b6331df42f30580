/*
 * Runtime wrapper for a project definition that builds its popup definition from the type's
 * PopupDef with the shared runtime context during Initialize. PopupDef stays null until Initialize
 * has run.
 */
using System.Collections;
using System.Collections.Generic;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public class RuntimeSentinelProject : RuntimeObject<SentinelProjectType>
    {
        protected RuntimePopupDefinition PopupDef { get; private set; }

        protected RuntimeSentinelProject(SentinelProjectType TheType, IDictionary RuntimeContext)
            : base(TheType, RuntimeContext)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            PopupDef = TheType.PopupDef.Get().CreatePopupDefinition(RuntimeContext);
        }
    }
}
