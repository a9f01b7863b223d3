// Stand-in for the unavailable component suite: edits the PDF export settings in a property
// grid.
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Olap.Export.Pdf
{
	public class PdfExportSettingsDialog : Form
	{
		private readonly PdfExportSettings exportSettings = new PdfExportSettings();

		public PdfExportSettingsDialog()
		{
			Text = "PDF export settings";
			ClientSize = new Size(320, 200);
			StartPosition = FormStartPosition.CenterParent;
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, SelectedObject = exportSettings });
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public PdfExportSettings ExportSettings
		{
			get { return exportSettings; }
		}
	}
}
