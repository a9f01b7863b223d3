// Stand-in for the unavailable component suite: a line from the bottom-left to the top-right
// corner.
using System.Drawing.Drawing2D;

namespace GarteTo.Framework.Drawing
{
	public class LineShape : ShapeBase
	{
		public override GraphicsPath CreatePath(VectorRectangle rect)
		{
			var path = new GraphicsPath();
			path.AddLine((float) rect.X, (float) (rect.Y + rect.Height), (float) (rect.X + rect.Width), (float) rect.Y);
			return path;
		}
	}
}
