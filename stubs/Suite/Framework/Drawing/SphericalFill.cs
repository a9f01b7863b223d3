// Stand-in for the unavailable component suite: a radial gradient whose centre is moved by Delta
// along Angle (degrees).
using System.Drawing;

namespace GarteTo.Framework.Drawing
{
	public class SphericalFill : Fill
	{
		public Color StartColor { get; set; }
		public Color EndColor { get; set; }
		public double Angle { get; set; }
		public double Delta { get; set; }
	}
}
