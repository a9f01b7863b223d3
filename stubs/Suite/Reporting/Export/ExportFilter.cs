// Stand-in for the unavailable component suite: the base of the filters that write a document in
// another format, and the registry of their factories.
using System.Collections.Generic;
using System.ComponentModel;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Export
{
	public abstract class ExportFilter : Component
	{
		/// <summary>
		/// The factories of the formats a document can be exported to.
		/// </summary>
		public static List<ExportFilterFactory> ExportFilters { get; } = new List<ExportFilterFactory>();

		public abstract ExportFilterFactory GetFactory();

		public ExtraParameters ExtraParameters { get; set; } = new ExtraParameters();

		/// <summary>
		/// Writes the document to the named file.
		/// </summary>
		public void Export(Document document, string fileName)
		{
			ExportDocument(document, fileName);
		}

		protected abstract void ExportDocument(Document document, string fileName);

		/// <summary>
		/// The pages to export: all of them.
		/// </summary>
		protected IEnumerable<Page> SelectPages(PageCollection pages)
		{
			return pages;
		}
	}
}
