/*
 * A TabControl that renders itself into an off-screen bitmap, which is sized on resize, and then
 * copies that bitmap to the screen in one draw call.
 */
using System.Drawing;
using System.Windows.Forms;

namespace dk.dalvilix.Forms.Components
{
    public class XTabControl : TabControl
    {
        /// <summary>
        /// Created and replaced in OnResize; stays null until the control first gets a non-zero
        /// size.
        /// </summary>
        private Bitmap buffer;

        public XTabControl()
        {
            SetStyle(ControlStyles.UserPaint, true);
    
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // UserPaint is switched off for the body of OnPaint and switched back on at both
            // exits.
            SetStyle(ControlStyles.UserPaint, false);

            base.OnPaint(pevent);
            Rectangle r = pevent.ClipRectangle;
            
            if (buffer == null)
            {
                SetStyle(ControlStyles.UserPaint, true);
                return;
            }
            Graphics g = Graphics.FromImage(buffer);            
            g.Clear(SystemColors.Control);                                    

            if (r.Width > 0 && r.Height > 0)
            {
                // Renders the control into the buffer at full width but only at the clip
                // rectangle's height.
                DrawToBitmap(buffer, new Rectangle(0,0, Width, r.Height));
            }

            g.Dispose();
            var pg = pevent.Graphics;
            pg.DrawImageUnscaled(buffer, 0, 0);
            
            SetStyle(ControlStyles.UserPaint, true);
        }
        
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // A Bitmap cannot have a zero dimension, so the old buffer is kept while the control
            // is collapsed.
            if (this.Width == 0 || this.Height == 0)
                return;

            if (buffer != null)
                buffer.Dispose();
            buffer = new Bitmap(this.Width, this.Height);
        }
    }
}
