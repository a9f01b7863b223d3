// Stand-in for the unavailable component suite: an ellipse.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarteTo.Framework.Drawing
{
	public class EllipseShape : ShapeBase
	{
		public override GraphicsPath CreatePath(VectorRectangle rect)
		{
			var path = new GraphicsPath();
			path.AddEllipse((RectangleF) rect);
			return path;
		}
	}
}
