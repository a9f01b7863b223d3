// Stand-in for the unavailable component suite: the dash style of a line.
namespace GarteTo.Framework.Drawing
{
	public enum LineStyle
	{
		Solid,
		Dash,
		Dot,
		DashDot,
		DashDotDot,
		Empty
	}
}
