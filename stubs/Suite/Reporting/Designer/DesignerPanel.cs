// Stand-in for the unavailable component suite: the base of the designer's panels, each showing
// what its report designer holds and shown again when that changes.
using System;
using System.Windows.Forms;

namespace GarteTo.Reporting.Designer
{
	public abstract class DesignerPanel : UserControl
	{
		private ReportDesigner designer;

		public ReportDesigner Designer
		{
			get { return designer; }
			set
			{
				if (designer != null)
				{
					designer.DocumentChanged -= Designer_Changed;
					designer.SelectionChanged -= Designer_Changed;
				}
				designer = value;
				if (designer != null)
				{
					designer.DocumentChanged += Designer_Changed;
					designer.SelectionChanged += Designer_Changed;
				}
				ShowDesigner();
			}
		}

		private void Designer_Changed(object sender, EventArgs e)
		{
			ShowDesigner();
		}

		/// <summary>
		/// Shows what the designer holds now.
		/// </summary>
		protected abstract void ShowDesigner();
	}
}
