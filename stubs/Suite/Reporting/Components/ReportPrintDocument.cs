// Stand-in for the unavailable component suite: prints the pages of a report slot's document (it
// renders the slot first when it has none), each painted plainly on a sheet.
using System.Drawing.Printing;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.View;

namespace GarteTo.Reporting.Components
{
	public class ReportPrintDocument : PrintDocument
	{
		private int pageIndex;

		public ReportSlot Source { get; set; }

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			pageIndex = 0;
			if (Source.Document == null)
				Source.RenderDocument();
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			PageCollection pages = Source.Document.Pages;
			if (pageIndex < pages.Count)
				// The graphics count in hundredths of an inch; a page counts in 1/300 inch.
				PagePainter.Paint(e.Graphics, pages[pageIndex], 100f / 300f);
			pageIndex++;
			e.HasMorePages = pageIndex < pages.Count;
		}
	}
}
