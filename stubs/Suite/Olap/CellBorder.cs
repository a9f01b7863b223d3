// Stand-in for the unavailable component suite: the lines around cells.
using System.Drawing;

namespace GarteTo.Olap
{
	public class CellBorder
	{
		public Color HorizontalLineColor { get; set; }
		public Color VerticalLineColor { get; set; }
	}
}
