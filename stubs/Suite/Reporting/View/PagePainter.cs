// Stand-in for the unavailable component suite: paints a page plainly, white with each control
// painting itself at its place (a band's controls inside it), in internal units scaled to the
// graphics' pixels.
using System.Drawing;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.View
{
	internal static class PagePainter
	{
		/// <summary>
		/// Paints the page with its top-left corner at the graphics' origin; scale is pixels per
		/// internal unit.
		/// </summary>
		public static void Paint(Graphics graphics, Page page, float scale)
		{
			System.Drawing.Drawing2D.GraphicsState state = graphics.Save();
			graphics.ScaleTransform(scale, scale);
			graphics.FillRectangle(Brushes.White, 0, 0, (float)page.Size.Width, (float)page.Size.Height);
			graphics.DrawRectangle(Pens.Gray, 0, 0, (float)page.Size.Width, (float)page.Size.Height);
			foreach (ReportControl control in page.Controls)
				PaintControl(graphics, control);
			graphics.Restore(state);
		}

		private static void PaintControl(Graphics graphics, ReportControl control)
		{
			System.Drawing.Drawing2D.GraphicsState state = graphics.Save();
			graphics.TranslateTransform((float)control.Location.X, (float)control.Location.Y);
			control.Paint(new PaintArguments(graphics, control.Bounds));
			Band band = control as Band;
			if (band != null)
				foreach (ReportControl child in band.Controls)
					PaintControl(graphics, child);
			graphics.Restore(state);
		}

		/// <summary>
		/// The innermost control under the point, in internal units from the page's corner.
		/// </summary>
		public static ReportControl HitTest(ReportControlCollection controls, Vector point)
		{
			for (int i = controls.Count - 1; i >= 0; i--)
			{
				ReportControl control = controls[i];
				Vector inside = new Vector(point.X - control.Location.X, point.Y - control.Location.Y);
				if (inside.X < 0 || inside.Y < 0 || inside.X > control.Size.Width || inside.Y > control.Size.Height)
					continue;
				Band band = control as Band;
				return (band == null ? null : HitTest(band.Controls, inside)) ?? control;
			}
			return null;
		}
	}
}
