// Stand-in for the unavailable component suite: an element of a report page; location and size
// in internal units (1/300 inch).
using System.Drawing;
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class ReportControl
	{
		public Vector Location { get; set; }
		public Vector Size { get; set; }

		public VectorRectangle Bounds
		{
			get { return new VectorRectangle(Location, Size); }
		}

		/// <summary>
		/// The name a "#name" hyperlink jumps to.
		/// </summary>
		public string Bookmark { get; set; }
		public string Hyperlink { get; set; }
		public string ToolTip { get; set; }
		public Page Page { get; internal set; }

		/// <summary>
		/// Paints a plain picture of the control, a frame and its kind, with the origin at the
		/// control's top-left corner.
		/// </summary>
		public virtual void Paint(PaintArguments args)
		{
			using (var font = new Font("Arial", 8))
			{
				args.Graphics.DrawRectangle(Pens.Black, 0, 0, (float) Size.Width - 1, (float) Size.Height - 1);
				args.Graphics.DrawString(GetType().Name, font, Brushes.Black, 0, 0);
			}
		}
	}
}
