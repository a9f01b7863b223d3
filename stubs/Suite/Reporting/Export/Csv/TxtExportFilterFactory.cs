// Stand-in for the unavailable component suite: makes the text filter, a CSV filter separating
// values with tabs.
namespace GarteTo.Reporting.Export.Csv
{
	public class TxtExportFilterFactory : ExportFilterFactory
	{
		public static TxtExportFilterFactory Factory { get; } = new TxtExportFilterFactory();

		public override ExportFilter CreateFilter()
		{
			return new CsvExportFilter(null) { Separator = "\t" };
		}

		public override string GetFilterFormat()
		{
			return "Text";
		}

		public override string GetFilterFileExtension()
		{
			return "txt";
		}
	}
}
