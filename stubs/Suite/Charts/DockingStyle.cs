// Stand-in for the unavailable component suite: whether a docked element takes room from the
// plot (Outside) or is drawn over it.
namespace GarteTo.Charts
{
	public enum DockingStyle
	{
		Outside,
		TransparentVariable
	}
}
