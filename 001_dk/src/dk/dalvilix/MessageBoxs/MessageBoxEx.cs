using System.Windows.Forms;

namespace dk.dalvilix.MessageBoxs
{
	/// <summary>
	/// Message box shown over its owner window.
	/// </summary>
	public static class MessageBoxEx
	{
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return owner != null
				? MessageBox.Show(owner, text, caption, buttons, icon)
				: MessageBox.Show(text, caption, buttons, icon);
		}
	}
}
