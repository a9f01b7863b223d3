// Stand-in for the unavailable component suite: the designer's status bar, naming the page and
// the selected object.
using System.Windows.Forms;

namespace GarteTo.Reporting.Designer
{
	public class DesignerStatusBar : DesignerPanel
	{
		private readonly Label status = new Label { Dock = DockStyle.Fill };

		public DesignerStatusBar()
		{
			Controls.Add(status);
		}

		protected override void ShowDesigner()
		{
			status.Text = Designer == null || Designer.Document == null ? "" : "Page " + (Designer.PageNumber + 1) + ": " + Designer.SelectedObject;
		}
	}
}
