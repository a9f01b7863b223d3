// Stand-in for the unavailable component suite: a horizontal strip of a page holding other
// controls; the renderer lays bands out one under the other.
using System.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class Band : ReportControl
	{
		public Band()
		{
			Controls = new ReportControlCollection(this);
		}

		public ReportControlCollection Controls { get; }
		public bool CanGrow { get; set; }
		public bool CanShrink { get; set; }

		/// <summary>
		/// A dashed frame and the band's name, as a designer shows it.
		/// </summary>
		public override void Paint(GarteTo.Framework.Drawing.PaintArguments args)
		{
			using (Pen pen = new Pen(Color.Gray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
			using (Font font = new Font("Arial", 25, GraphicsUnit.Pixel))
			{
				args.Graphics.DrawRectangle(pen, 0, 0, (float)Size.Width, (float)Size.Height);
				args.Graphics.DrawString(ToString(), font, Brushes.Gray, 0, 0);
			}
		}
	}
}
