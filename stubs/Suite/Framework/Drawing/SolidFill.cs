// Stand-in for the unavailable component suite: a fill of one colour.
using System.Drawing;

namespace GarteTo.Framework.Drawing
{
	public class SolidFill : Fill
	{
		public SolidFill(Color color)
		{
			Color = color;
		}

		public Color Color { get; set; }
	}
}
