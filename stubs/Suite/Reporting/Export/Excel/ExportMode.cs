// Stand-in for the unavailable component suite: how the Excel filter lays out a document.
namespace GarteTo.Reporting.Export.Excel
{
	public enum ExportMode
	{
		Table
	}
}
