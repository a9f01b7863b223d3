// Stand-in for the unavailable component suite: a gradient of several colours along an angle in
// degrees.
using System.Collections.Generic;

namespace GarteTo.Framework.Drawing
{
	public class MultiGradientFill : Fill
	{
		public double Angle { get; set; }
		public List<GradientColor> Colors { get; } = new List<GradientColor>();
	}
}
