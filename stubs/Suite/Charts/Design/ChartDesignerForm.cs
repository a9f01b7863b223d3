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
			GarteTo.Framework.Dialogs.Lay(this, "Chart designer", new Size(700, 480), grid, elements);
			elements.Format += (sender, e) => e.Value = e.ListItem.GetType().Name + " " + ((Element)e.ListItem).Name;
			elements.SelectedIndexChanged += (sender, e) => grid.SelectedObject = elements.SelectedItem;
			elements.Items.Add(chart);
			elements.Items.AddRange(chart.GetAllElements().ToArray());
			elements.SelectedIndex = 0;
		}
	}
}
