using System.Drawing;
using System.Windows.Forms;

namespace dk.dalvilix.Lib.Drawing
{
	/// <summary>
	/// A screen found from a point in physical (hook) coordinates. Screen bounds are read as this process sees
	/// them, so physical and virtual coordinates are taken to be the same (no DPI virtualisation).
	/// </summary>
	public class ScreenEx
	{
		public Screen Screen { get; private set; }

		private ScreenEx(Screen screen)
		{
			Screen = screen;
		}

		/// <summary>
		/// The screen whose bounds, with the margin added to each side, hold the point; null when none does.
		/// </summary>
		public static ScreenEx PhysicalPoint2ScreenEx(Point p, Margin screenmargin)
		{
			var m = screenmargin ?? new Margin();
			foreach (var s in Screen.AllScreens)
			{
				var b = s.Bounds;
				if (Rectangle.FromLTRB(b.Left + m.Left, b.Top + m.Top, b.Right - m.Right, b.Bottom - m.Bottom).Contains(p))
					return new ScreenEx(s);
			}
			return null;
		}

		public Point Physical2VirtualPoint(Point p)
		{
			return p;
		}
	}
}
