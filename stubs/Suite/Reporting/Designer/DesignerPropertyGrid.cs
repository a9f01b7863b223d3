// Stand-in for the unavailable component suite: the properties of the object selected in the
// designer; a change repaints the designer.
using System.Windows.Forms;

namespace GarteTo.Reporting.Designer
{
	public class DesignerPropertyGrid : DesignerPanel
	{
		private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

		public DesignerPropertyGrid()
		{
			Controls.Add(grid);
			grid.PropertyValueChanged += delegate { Designer.OnDocumentChanged(); };
		}

		protected override void ShowDesigner()
		{
			grid.SelectedObject = Designer == null ? null : Designer.SelectedObject;
		}
	}
}
