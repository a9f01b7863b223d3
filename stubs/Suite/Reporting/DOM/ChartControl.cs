// Stand-in for the unavailable component suite: a box showing a chart.
namespace GarteTo.Reporting.DOM
{
	public class ChartControl : Box
	{
	}
}
