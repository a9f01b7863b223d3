// Stand-in for the unavailable component suite: the designer's error list, under its caption; the
// plain designer finds no errors to list.
using System.Windows.Forms;

namespace GarteTo.Reporting.Designer
{
	public class DesignerErrorList : DesignerPanel
	{
		private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18 };

		public DesignerErrorList()
		{
			Controls.Add(new ListBox { Dock = DockStyle.Fill });
			Controls.Add(caption);
		}

		public string Caption
		{
			get { return caption.Text; }
			set { caption.Text = value; }
		}

		protected override void ShowDesigner()
		{
		}
	}
}
