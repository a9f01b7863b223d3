// Stand-in for the unavailable component suite: how the HTML filter lays out a document.
namespace GarteTo.Reporting.Export.Html
{
	public enum ExportMode
	{
		Table
	}
}
