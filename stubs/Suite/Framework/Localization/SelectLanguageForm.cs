// Stand-in for the unavailable component suite: lists the languages and makes the chosen one
// current on OK.
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Framework.Localization
{
	public class SelectLanguageForm : Form
	{
		private readonly ListBox languages = new ListBox();
		private readonly Panel panel = new Panel();

		public SelectLanguageForm()
		{
			Text = "Select language";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(260, 180);
			MinimizeBox = MaximizeBox = false;

			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(90, 145) };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(175, 145) };
			panel.SetBounds(10, 110, 240, 30);
			panel.Controls.Add(new CheckBox { Text = "Do not ask again", Dock = DockStyle.Fill });
			languages.SetBounds(10, 10, 240, 95);
			foreach (Language language in Language.Languages)
				languages.Items.Add(language);
			languages.SelectedItem = Language.CurrentLanguage == Language.DefaultLanguage ? Language.Languages[1] : Language.CurrentLanguage;
			Controls.AddRange(new Control[] { languages, panel, ok, cancel });
			ok.Click += delegate
			{
				if (languages.SelectedItem != null)
					Language.CurrentLanguage = (Language)languages.SelectedItem;
			};
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>
		/// Shows or hides the panel under the list.
		/// </summary>
		public bool IsVisiblePanel
		{
			get { return panel.Visible; }
			set { panel.Visible = value; }
		}

	}
}
