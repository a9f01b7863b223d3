// Stand-in for the unavailable component suite: the template designer a report slot opens, the
// designer's page view with its document tree and property grid, and OK and Cancel.
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Designer
{
	public class TemplateDesignerForm : Form
	{
		public TemplateDesignerForm(ReportSlot slot, Document template)
		{
			Designer = new ReportDesigner { Dock = DockStyle.Fill };
			SplitContainer panels = new SplitContainer { Dock = DockStyle.Left, Width = 260, Orientation = Orientation.Horizontal };
			panels.Panel1.Controls.Add(new DesignerDocumentTree { Dock = DockStyle.Fill, Designer = Designer, Caption = "Document tree" });
			panels.Panel2.Controls.Add(new DesignerPropertyGrid { Dock = DockStyle.Fill, Designer = Designer });
			GarteTo.Framework.Dialogs.Lay(this, "Report designer", new Size(900, 600), Designer, panels);
			panels.SplitterDistance = panels.Height / 2;
			Designer.AttachDocument(slot, template);
		}

		public ReportDesigner Designer { get; }
	}
}
