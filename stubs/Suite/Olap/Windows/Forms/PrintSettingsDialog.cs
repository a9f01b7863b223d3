// Stand-in for the unavailable component suite: edits a copy of the print settings in a
// property grid; PrintSettings gives the edited copy.
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Olap.Windows.Forms
{
	public class PrintSettingsDialog : Form
	{
		private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

		public PrintSettingsDialog()
		{
			GarteTo.Framework.Dialogs.Lay(this, "Print settings", new Size(320, 240), grid);
			PrintSettings = null;
		}

		public DataCubePrintSettings PrintSettings
		{
			get { return (DataCubePrintSettings)grid.SelectedObject; }
			set { grid.SelectedObject = value == null ? new DataCubePrintSettings() : value.Clone(); }
		}
	}
}
