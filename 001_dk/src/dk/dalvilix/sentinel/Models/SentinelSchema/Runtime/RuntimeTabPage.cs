/*
 * Runtime wrapper that creates a plain WinForms TabPage and leaves properties and events to the
 * base class. It binds no data element, so DoUpdateData does nothing in either direction.
 */
using dk.dalvilix.sentinel.Models.SentinelSchema.Runtime;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public class RuntimeTabPage : RuntimeControl<TabPage>
    {
        public RuntimeTabPage(XControlType TheType, IDictionary RuntimeContext)
            : base(TheType, RuntimeContext)
        {
        }

        protected override Control CreateControl()
        {
            return new TabPage();
        }

        protected override void DoUpdateData(bool toControl)
        {

        }
    }
}
