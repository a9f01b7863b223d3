// Stand-in for the unavailable component suite: the four inner margins of a box.
namespace GarteTo.Framework.Drawing
{
	public class Margins
	{
		public Margins(double top, double bottom, double left, double right)
		{
			Top = top;
			Bottom = bottom;
			Left = left;
			Right = right;
		}

		public double Top { get; set; }
		public double Bottom { get; set; }
		public double Left { get; set; }
		public double Right { get; set; }

		public bool IsEmpty
		{
			get { return Top == 0 && Bottom == 0 && Left == 0 && Right == 0; }
		}
	}
}
