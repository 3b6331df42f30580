/*
 * Wraps work as command objects that hand out a parameterless delegate for the executers' Invoke
 * and BeginInvoke; XmlThreadCommand binds a delegate to one XML node.
 */
using System.Windows.Forms;
using System.Xml;

namespace dk.dalvilix.GUI{
	public delegate object ThreadCommandDelegate();
	public delegate object XmlThreadDelegate(XmlNode node);

	public abstract class ThreadCommand {
		protected abstract object command();
		public ThreadCommandDelegate del() { return new ThreadCommandDelegate(command); }
	}

	public class XmlThreadCommand : ThreadCommand  {
		private XmlThreadDelegate cmd;
		private XmlNode node;
		private XmlThreadCommand(XmlThreadDelegate cmd, XmlNode node) {
			this.cmd = cmd;
			this.node = node;
		}
		
		protected override object command() { return cmd(node); }
	}

	
}
