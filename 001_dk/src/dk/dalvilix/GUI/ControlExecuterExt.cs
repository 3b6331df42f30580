/*
 * Gives any control an executer that runs work on the thread of the form containing it.
 */
using System.Windows.Forms;

namespace dk.dalvilix.GUI {
    public static class ControlExecuterExt {
        public static GuiExecuter Executer(this Control control) {
            return new GuiExecuter(control.FindForm());
        }
    }
}
