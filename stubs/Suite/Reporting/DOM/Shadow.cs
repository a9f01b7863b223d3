// Stand-in for the unavailable component suite: a shape's shadow, its offset in internal units.
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class Shadow
	{
		public double DX { get; set; }
		public double DY { get; set; }
		public Fill Fill { get; set; }
	}
}
