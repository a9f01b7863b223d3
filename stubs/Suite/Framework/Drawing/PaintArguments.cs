// Stand-in for the unavailable component suite: what a control paints on, and the area to paint.
using System.Drawing;

namespace GarteTo.Framework.Drawing
{
	public class PaintArguments
	{
		public PaintArguments(Graphics graphics, VectorRectangle bounds)
		{
			Graphics = graphics;
			Bounds = bounds;
		}

		public Graphics Graphics { get; }
		public VectorRectangle Bounds { get; }
	}
}
