// Stand-in for the unavailable component suite: writes a document's texts as an HTML page, a
// table per page.
using System.ComponentModel;
using System.IO;
using System.Net;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Export.Html
{
	public class HtmlExportFilter : TableExportFilter
	{
		public HtmlExportFilter(IContainer container)
			: base(container)
		{
		}

		public ExportMode ExportMode { get; set; }

		public override ExportFilterFactory GetFactory()
		{
			return new StandardExportFilterFactory(typeof(HtmlExportFilter), "HTML", "html");
		}

		protected override void ExportDocument(Document document, string fileName)
		{
			using (StreamWriter writer = new StreamWriter(fileName))
			{
				writer.WriteLine("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(document.Name) + "</title></head><body>");
				foreach (Page page in SelectPages(document.Pages))
				{
					writer.WriteLine("<table border=\"1\">");
					foreach (string[] row in GetRows(page))
						writer.WriteLine("<tr><td>" + string.Join("</td><td>", System.Array.ConvertAll(row, WebUtility.HtmlEncode)) + "</td></tr>");
					writer.WriteLine("</table>");
				}
				writer.WriteLine("</body></html>");
			}
		}
	}
}
