namespace GarteTo.Examples.Charts
{
	/// <summary>
	/// A point the samples bind to their charts: X gives the argument, Y the value.
	/// </summary>
	public class Point
	{
		private double x;
		private double y;

		public Point(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		public double X
		{
			get { return x; }
		}

		public double Y
		{
			get { return y; }
		}
	}
}
