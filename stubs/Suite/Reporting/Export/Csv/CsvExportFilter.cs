// Stand-in for the unavailable component suite: writes a document's texts as separated values,
// a line per row, quoting the values that need it.
using System.ComponentModel;
using System.IO;
using System.Linq;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Export.Csv
{
	public class CsvExportFilter : TableExportFilter
	{
		public CsvExportFilter(IContainer container)
			: base(container)
		{
		}

		public ExportMode ExportMode { get; set; }

		public string Separator { get; set; } = ",";

		public override ExportFilterFactory GetFactory()
		{
			return new StandardExportFilterFactory(typeof(CsvExportFilter), "CSV", "csv");
		}

		protected override void ExportDocument(Document document, string fileName)
		{
			using (StreamWriter writer = new StreamWriter(fileName))
			{
				foreach (Page page in SelectPages(document.Pages))
					foreach (string[] row in GetRows(page))
						writer.WriteLine(string.Join(Separator, row.Select(Quote)));
			}
		}

		private string Quote(string value)
		{
			return value.Contains(Separator) || value.Contains("\"") || value.Contains("\n") ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
		}
	}
}
