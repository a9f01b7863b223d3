// Stand-in for the unavailable component suite: a two-colour gradient along an angle in degrees.
using System.Drawing;

namespace GarteTo.Framework.Drawing
{
	public class LinearGradientFill : Fill
	{
		public Color StartColor { get; set; }
		public Color EndColor { get; set; }
		public double Angle { get; set; }
	}
}
