// Stand-in for the unavailable component suite: a rectangle whose corner radius is Round times
// its shorter side.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarteTo.Framework.Drawing
{
	public class RoundRectangleShape : ShapeBase
	{
		public double Round { get; set; }

		public override GraphicsPath CreatePath(VectorRectangle rect)
		{
			var path = new GraphicsPath();
			var r = (RectangleF) rect;
			float d = (float) (2 * Math.Min(rect.Width, rect.Height) * Round);
			if (d <= 0)
			{
				path.AddRectangle(r);
				return path;
			}
			path.AddArc(r.X, r.Y, d, d, 180, 90);
			path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
			path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
			path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
			path.CloseFigure();
			return path;
		}
	}
}
