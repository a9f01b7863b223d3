// Stand-in for the unavailable component suite: one colour of a gradient and where it stands, 0 to
// 1.
using System.Drawing;

namespace GarteTo.Framework.Drawing
{
	public class GradientColor
	{
		public Color Color { get; set; }
		public double Portion { get; set; }
	}
}
