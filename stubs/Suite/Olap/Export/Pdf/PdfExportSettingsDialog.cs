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
			GarteTo.Framework.Dialogs.Lay(this, "PDF export settings", new Size(320, 200),
				new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, SelectedObject = exportSettings });
		}

		public PdfExportSettings ExportSettings
		{
			get { return exportSettings; }
		}
	}
}
