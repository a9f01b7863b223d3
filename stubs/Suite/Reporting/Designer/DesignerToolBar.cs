// Stand-in for the unavailable component suite: the designer's tool bar; Save keeps the edited
// template in the designer's report slot.
using System.Windows.Forms;

namespace GarteTo.Reporting.Designer
{
	public class DesignerToolBar : DesignerPanel
	{
		private readonly Button save = new Button { Text = "Save", Dock = DockStyle.Left };

		public DesignerToolBar()
		{
			Controls.Add(save);
			save.Click += delegate { Designer.Slot.SaveReport(Designer.Document); };
		}

		protected override void ShowDesigner()
		{
			save.Enabled = Designer != null && Designer.Slot != null && Designer.Document != null;
		}
	}
}
