// Stand-in for the unavailable component suite: a band printed at the top of every page; PageNumber counts the pages.
namespace GarteTo.Reporting.DOM
{
	public class PageHeader : Band
	{
	}
}
