// Stand-in for the unavailable component suite: the base of the filters that write a document's
// text: each page's texts as rows, the texts whose tops line up making one row, left to right.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Export
{
	public abstract class TableExportFilter : ExportFilter
	{
		protected TableExportFilter(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		/// <summary>
		/// The rows of texts of a page.
		/// </summary>
		protected static List<string[]> GetRows(Page page)
		{
			return page.Controls.OfType<TextBox>()
				.GroupBy(text => (int)text.Location.Y)
				.OrderBy(row => row.Key)
				.Select(row => row.OrderBy(text => text.Location.X).Select(text => text.Text ?? "").ToArray())
				.ToList();
		}
	}
}
