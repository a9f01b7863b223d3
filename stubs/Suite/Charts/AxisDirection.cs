// Stand-in for the unavailable component suite: the way an axis runs.
namespace GarteTo.Charts
{
	public enum AxisDirection
	{
		ToRight,
		ToTop
	}
}
