// Stand-in for the unavailable component suite: writes a document's texts as an Excel XML
// (SpreadsheetML) workbook, a row per row of texts, on one sheet or a sheet per page.
using System.ComponentModel;
using System.Xml;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Export.ExcelXml
{
	public class ExcelXmlExportFilter : TableExportFilter
	{
		private const string Spreadsheet = "urn:schemas-microsoft-com:office:spreadsheet";

		public ExcelXmlExportFilter(IContainer container)
			: base(container)
		{
		}

		public override ExportFilterFactory GetFactory()
		{
			return new StandardExportFilterFactory(typeof(ExcelXmlExportFilter), "Excel XML", "xls");
		}

		protected override void ExportDocument(Document document, string fileName)
		{
			WriteWorkbook(document, fileName, false);
		}

		protected void WriteWorkbook(Document document, string fileName, bool sheetPerPage)
		{
			using (XmlWriter writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
			{
				writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
				writer.WriteStartElement("Workbook", Spreadsheet);
				writer.WriteAttributeString("xmlns", "ss", null, Spreadsheet);
				int number = 0;
				foreach (Page page in SelectPages(document.Pages))
				{
					if (number == 0 || sheetPerPage)
					{
						if (number > 0)
						{
							writer.WriteEndElement();
							writer.WriteEndElement();
						}
						writer.WriteStartElement("Worksheet", Spreadsheet);
						writer.WriteAttributeString("Name", Spreadsheet, "Page " + (number + 1));
						writer.WriteStartElement("Table", Spreadsheet);
					}
					number++;
					foreach (string[] row in GetRows(page))
					{
						writer.WriteStartElement("Row", Spreadsheet);
						foreach (string value in row)
						{
							writer.WriteStartElement("Cell", Spreadsheet);
							writer.WriteStartElement("Data", Spreadsheet);
							writer.WriteAttributeString("Type", Spreadsheet, "String");
							writer.WriteString(value);
							writer.WriteEndElement();
							writer.WriteEndElement();
						}
						writer.WriteEndElement();
					}
				}
				if (number == 0)
				{
					writer.WriteStartElement("Worksheet", Spreadsheet);
					writer.WriteAttributeString("Name", Spreadsheet, "Page 1");
				}
				writer.WriteEndDocument();
			}
		}
	}
}
