// Stand-in for the unavailable component suite: what a series shows in the legend.
namespace GarteTo.Charts
{
	public enum DisplayingInLegendType
	{
		NameOnly,
		ValueName,
		Values
	}
}
