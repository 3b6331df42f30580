/*
 * Describes a panel tool: its name, main control, preview control, shortcut-to-handler map, and
 * hooks called after attach and before detach.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SentinelLib.ToolPanel
{
    public interface ITool
    {
        string Name { get; }
        Control Ctrl { get; }
        Control Preview { get; }
        Dictionary<System.Windows.Forms.Shortcut, System.Action<ITool, Shortcut>> HotKeys { get; }

        void AfterAttach();
        void BeforeDetach();
    }
}
