// Stand-in for the unavailable component suite: how a cell's background runs from BackColor to
// GradientBackColor.
namespace GarteTo.Olap
{
	public enum Gradient
	{
		None,
		Vertical
	}
}
