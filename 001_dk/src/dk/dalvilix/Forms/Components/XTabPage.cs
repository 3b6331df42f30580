/*
 * A TabPage that paints itself with double buffering, using the same style flags XTabControl sets.
 */
using System.Windows.Forms;

namespace dk.dalvilix.Forms.Components
{
    public class XTabPage:TabPage
    {
        public XTabPage():base()
        {
            SetStyle(ControlStyles.UserPaint, true);

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }
    }
}
