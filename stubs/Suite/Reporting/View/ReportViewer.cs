// Stand-in for the unavailable component suite: the report viewer; it renders its source's report
// and paints its page plainly, at its zoom.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Reporting.Components;

namespace GarteTo.Reporting.View
{
	public class ReportViewer : UserControl
	{
		private readonly Dictionary<string, ReportViewerAction> actions = new Dictionary<string, ReportViewerAction>();
		private float zoom = 0.5f;

		public ReportViewer()
		{
			actions["ActualSize"] = new ReportViewerAction(() => { zoom = 1; Invalidate(); });
		}

		public ReportSlot Source { get; set; }

		public ViewMode ViewMode { get; set; }

		public int PageIndex { get; set; }

		public string StringRegKey { get; set; }

		public Dictionary<string, ReportViewerAction> Actions
		{
			get { return actions; }
		}

		public void RefreshReport()
		{
			if (Source != null)
				Source.RenderDocument();
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle page = new Rectangle(10, 10, (int)(595 * zoom), (int)(842 * zoom));
			e.Graphics.FillRectangle(Brushes.White, page);
			e.Graphics.DrawRectangle(Pens.Gray, page);
			InlineReportSlot slot = Source as InlineReportSlot;
			e.Graphics.DrawString((slot == null ? "" : slot.ReportName) + " page " + (PageIndex + 1), Font, Brushes.Black, page.X + 4, page.Y + 4);
		}
	}
}
