// Stand-in for the unavailable component suite: the designer's tool box; a tool adds a control of
// its kind to the selected band, or to the page shown.
using System;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace GarteTo.Reporting.Designer
{
	public class DesignerToolBox : DesignerPanel
	{
		private readonly FlowLayoutPanel tools = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };

		public DesignerToolBox()
		{
			Controls.Add(tools);
			foreach (Type type in new[] { typeof(TextBox), typeof(Picture), typeof(PageHeader), typeof(DataBand), typeof(Header), typeof(Detail) })
			{
				Type toolType = type;
				Button tool = new Button { Text = type.Name, AutoSize = true };
				tool.Click += delegate { Add((ReportControl)Activator.CreateInstance(toolType)); };
				tools.Controls.Add(tool);
			}
		}

		private void Add(ReportControl control)
		{
			Band band = Designer.SelectedObject as Band;
			ReportControlCollection controls = band != null ? band.Controls : Designer.CurrentPage.Controls;
			control.Name = control.GetType().Name.ToLowerInvariant() + (controls.Count + 1);
			control.Size = new Vector(600, 150);
			controls.Add(control);
			Designer.OnDocumentChanged();
			Designer.SelectedObject = control;
		}

		protected override void ShowDesigner()
		{
			tools.Enabled = Designer != null && Designer.CurrentPage != null;
		}
	}
}
