// Stand-in for the unavailable component suite: one line of a border, its width in pixels.
using System.Drawing;

namespace GarteTo.Framework.Drawing
{
	public class BorderLine
	{
		public LineStyle Style { get; set; }
		public double Width { get; set; } = 1;
		public Color Color { get; set; } = Color.Black;
	}
}
