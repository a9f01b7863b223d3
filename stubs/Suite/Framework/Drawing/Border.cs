// Stand-in for the unavailable component suite: the four lines around a box.
namespace GarteTo.Framework.Drawing
{
	public class Border
	{
		public BorderLine TopLine { get; set; } = new BorderLine();
		public BorderLine BottomLine { get; set; } = new BorderLine();
		public BorderLine LeftLine { get; set; } = new BorderLine();
		public BorderLine RightLine { get; set; } = new BorderLine();

		/// <summary>
		/// True when the four lines have one style, width and colour.
		/// </summary>
		public bool AllLinesSameStyle
		{
			get { return Same(TopLine, BottomLine) && Same(TopLine, LeftLine) && Same(TopLine, RightLine); }
		}

		private static bool Same(BorderLine a, BorderLine b)
		{
			return a.Style == b.Style && a.Width == b.Width && a.Color == b.Color;
		}
	}
}
