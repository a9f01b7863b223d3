// Stand-in for the unavailable component suite: how a SmartValue's number is meant.
namespace GarteTo.Charts
{
	public enum SmartValueKind
	{
		Numeric,
		Absolute
	}
}
