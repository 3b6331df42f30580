/*
 * Delegate for a parameterless command that returns an object.
 */
using System.Windows.Forms;
using dk.dalvilix.Script;

namespace dk.dalvilix.GUI
{
  public delegate object ThreadCommandDelegate();
}
