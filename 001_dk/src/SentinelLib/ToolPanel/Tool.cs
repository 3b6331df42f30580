/*
 * Holds one tool's name, button control, preview control and shortcut handlers. It also runs the
 * optional attach and detach callbacks, and skips any callback that is null.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using dk.dalvilix.GUI;

namespace SentinelLib.ToolPanel
{
	public class Tool : ITool
	{
		public string Name { get; set; }
		public Control Ctrl { get; set; }
		public Control Preview { get; set; }
		public Dictionary<Shortcut, Action<ITool,Shortcut>> HotKeys { get; set; }
		public Action DoAfterAttach { get; set; }
		public void AfterAttach()
		{
			if (DoAfterAttach != null)
				DoAfterAttach();
		}
		public Action DoBeforeDetach { get; set; }
		public void BeforeDetach()
		{
			if (DoBeforeDetach != null)
				DoBeforeDetach();
		}
	}
}
