// Stand-in for the unavailable component suite: how the CSV filter lays out a document.
namespace GarteTo.Reporting.Export.Csv
{
	public enum ExportMode
	{
		Table
	}
}
