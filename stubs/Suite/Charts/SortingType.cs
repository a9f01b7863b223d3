// Stand-in for the unavailable component suite: the order of a series' values or parts.
namespace GarteTo.Charts
{
	public enum SortingType
	{
		None,
		Ascending,
		Descending
	}
}
