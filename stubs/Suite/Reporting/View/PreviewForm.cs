// Stand-in for the unavailable component suite: a window showing a report slot's pages in a
// viewer.
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Reporting.Components;

namespace GarteTo.Reporting.View
{
	public class PreviewForm : Form
	{
		public PreviewForm(ReportSlot slot)
		{
			Text = "Preview";
			ClientSize = new Size(800, 600);
			Controls.Add(new ReportViewer { Dock = DockStyle.Fill, ViewMode = ViewMode.Interactive, Source = slot });
		}
	}
}
