namespace dk.dalvilix.Lib.Drawing
{
	/// <summary>
	/// Amounts added to each side of a rectangle; a negative value widens it on that side.
	/// </summary>
	public class Margin
	{
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }

		public Margin(int left = 0, int top = 0, int right = 0, int bottom = 0)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
	}
}
