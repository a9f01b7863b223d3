// Stand-in for the unavailable component suite: writes a document's texts as an Excel workbook,
// in the Excel XML form that Excel opens as .xls; the extra argument of Export puts each page on
// a sheet of its own.
using System.ComponentModel;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Export.ExcelXml;

namespace GarteTo.Reporting.Export.Excel
{
	public class ExcelExportFilter : ExcelXmlExportFilter
	{
		public ExcelExportFilter(IContainer container)
			: base(container)
		{
		}

		public float Accuracy { get; set; }
		public ExportMode ExportMode { get; set; }
		public bool KeepAppearance { get; set; }

		public override ExportFilterFactory GetFactory()
		{
			return new StandardExportFilterFactory(typeof(ExcelExportFilter), "Excel", "xls");
		}

		public void Export(Document document, string fileName, bool sheetPerPage)
		{
			WriteWorkbook(document, fileName, sheetPerPage);
		}
	}
}
