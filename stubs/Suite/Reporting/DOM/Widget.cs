// Stand-in for the unavailable component suite: a box showing an instrument.
namespace GarteTo.Reporting.DOM
{
	public class Widget : Box
	{
	}
}
