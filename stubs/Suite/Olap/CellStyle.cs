// Stand-in for the unavailable component suite: the look of one kind of cell.
using System.Drawing;

namespace GarteTo.Olap
{
	public class CellStyle
	{
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public Gradient Gradient { get; set; }
		public Color GradientBackColor { get; set; }
		public Color ProgressBarColor { get; set; }
	}
}
