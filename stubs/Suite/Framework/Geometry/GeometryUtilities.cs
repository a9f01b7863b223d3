// Stand-in for the unavailable component suite: plane geometry helpers.
using GarteTo.Framework.Drawing;

namespace GarteTo.Framework.Geometry
{
	public static class GeometryUtilities
	{
		/// <summary>
		/// The point where the line through a1 and a2 crosses the line through b1 and b2.
		/// </summary>
		public static Vector GetCrossPoint(Vector a1, Vector a2, Vector b1, Vector b2)
		{
			double d = (a1.X - a2.X) * (b1.Y - b2.Y) - (a1.Y - a2.Y) * (b1.X - b2.X);
			double a = a1.X * a2.Y - a1.Y * a2.X;
			double b = b1.X * b2.Y - b1.Y * b2.X;
			return new Vector(
				(a * (b1.X - b2.X) - (a1.X - a2.X) * b) / d,
				(a * (b1.Y - b2.Y) - (a1.Y - a2.Y) * b) / d);
		}
	}
}
