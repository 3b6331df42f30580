/*
 * Runtime wrapper that creates a plain WinForms TabControl and leaves properties and events to the
 * base class. It binds no data element, so DoUpdateData does nothing in either direction.
 */
using dk.dalvilix.sentinel.Models.SentinelSchema.Runtime;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime 
{
    public class RuntimeTabControl : RuntimeControl<TabControl>
    {
        public RuntimeTabControl(XControlType TheType, IDictionary RuntimeContext)
            : base(TheType, RuntimeContext)
        {
        }

        protected override Control CreateControl()
        {
            return new TabControl();
        }

        protected override void DoUpdateData(bool toControl)
        {

        }
    }
}
