// Stand-in for the unavailable component suite: the outline of a shape.
using System.Drawing.Drawing2D;

namespace GarteTo.Framework.Drawing
{
	public abstract class ShapeBase
	{
		/// <summary>
		/// The outline fitted into the rectangle.
		/// </summary>
		public abstract GraphicsPath CreatePath(VectorRectangle rect);
	}
}
