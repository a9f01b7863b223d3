// Stand-in for the unavailable component suite: a rectangular control with fill, border and a
// rotation in degrees.
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class Box : ReportControl
	{
		public Fill Fill { get; set; }
		public Border Border { get; set; }
		public int Angle { get; set; }
	}
}
