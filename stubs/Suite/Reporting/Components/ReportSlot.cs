// Stand-in for the unavailable component suite: a report held by a report manager; rendering it
// raises RenderCompleted.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Reporting.Components
{
	public abstract class ReportSlot : Component
	{
		public event EventHandler RenderCompleted;

		public virtual void RenderDocument()
		{
			if (RenderCompleted != null)
				RenderCompleted(this, EventArgs.Empty);
		}

		/// <summary>
		/// Opens a plain designer: the slot in a property grid.
		/// </summary>
		public virtual void DesignTemplate()
		{
			using (Form form = new Form { Text = "Report designer", Size = new Size(520, 420), StartPosition = FormStartPosition.CenterParent })
			{
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
				form.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = this });
				form.Controls.Add(ok);
				form.AcceptButton = ok;
				form.ShowDialog();
			}
		}
	}
}
