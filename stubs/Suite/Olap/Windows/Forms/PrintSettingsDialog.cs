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
			Text = "Print settings";
			ClientSize = new Size(320, 240);
			StartPosition = FormStartPosition.CenterParent;
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			Controls.Add(grid);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
			PrintSettings = null;
		}

		public DataCubePrintSettings PrintSettings
		{
			get { return (DataCubePrintSettings)grid.SelectedObject; }
			set { grid.SelectedObject = value == null ? new DataCubePrintSettings() : value.Clone(); }
		}
	}
}
