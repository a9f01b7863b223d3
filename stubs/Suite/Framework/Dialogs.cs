// Stand-in for the unavailable component suite: the plain layout its dialogs share.
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Framework
{
	internal static class Dialogs
	{
		/// <summary>
		/// Titles and sizes the dialog, adds its content and an OK and a Cancel button under it.
		/// </summary>
		public static void Lay(Form dialog, string text, Size clientSize, params Control[] content)
		{
			dialog.Text = text;
			dialog.ClientSize = clientSize;
			dialog.StartPosition = FormStartPosition.CenterParent;
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			dialog.Controls.AddRange(content);
			dialog.Controls.Add(buttons);
			dialog.AcceptButton = ok;
			dialog.CancelButton = cancel;
		}
	}
}
