// Stand-in for the unavailable component suite: the chart designer, a plain form listing the
// chart and its elements, with the chosen one in a property grid.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Charts.Design
{
	public class ChartDesignerForm : Form
	{
		private readonly ListBox elements = new ListBox { Dock = DockStyle.Left, Width = 200, FormattingEnabled = true };
		private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

		public ChartDesignerForm(Chart chart)
		{
			Text = "Chart designer";
			Size = new Size(720, 520);
			StartPosition = FormStartPosition.CenterParent;
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(3) };
			buttons.Controls.Add(ok);
			buttons.Controls.Add(cancel);
			Controls.Add(grid);
			Controls.Add(elements);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
			elements.Format += (sender, e) => e.Value = e.ListItem.GetType().Name + " " + ((Element)e.ListItem).Name;
			elements.SelectedIndexChanged += (sender, e) => grid.SelectedObject = elements.SelectedItem;
			elements.Items.Add(chart);
			elements.Items.AddRange(chart.GetAllElements().ToArray());
			elements.SelectedIndex = 0;
		}
	}
}
