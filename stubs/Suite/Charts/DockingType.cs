// Stand-in for the unavailable component suite: the side an element is docked to; Triple puts it
// at the right, beside the plot's top.
namespace GarteTo.Charts
{
	public enum DockingType
	{
		Top,
		Bottom,
		Left,
		Right,
		Triple
	}
}
