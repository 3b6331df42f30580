/*
 * Delegate that takes an XmlNode and returns an object.
 */
using System.Xml;
using System.Windows.Forms;

namespace dk.dalvilix.GUI
{
  public delegate object XmlThreadDelegate(XmlNode node);
}
