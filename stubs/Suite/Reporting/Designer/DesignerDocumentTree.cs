// Stand-in for the unavailable component suite: the designer's document, its pages and their
// controls in a tree; choosing a node selects its object in the designer.
using System.Windows.Forms;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Designer
{
	public class DesignerDocumentTree : DesignerPanel
	{
		private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
		private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18 };
		private bool showing;

		public DesignerDocumentTree()
		{
			Controls.Add(tree);
			Controls.Add(caption);
			tree.AfterSelect += delegate
			{
				if (!showing && Designer != null)
					Designer.SelectedObject = tree.SelectedNode.Tag;
			};
		}

		public string Caption
		{
			get { return caption.Text; }
			set { caption.Text = value; }
		}

		protected override void ShowDesigner()
		{
			showing = true;
			tree.BeginUpdate();
			tree.Nodes.Clear();
			Document document = Designer == null ? null : Designer.Document;
			if (document != null)
			{
				TreeNode root = tree.Nodes.Add(document.ToString());
				root.Tag = document;
				foreach (Page page in document.Pages)
				{
					TreeNode node = root.Nodes.Add(page.ToString());
					node.Tag = page;
					AddControls(node, page.Controls);
				}
				tree.ExpandAll();
				tree.SelectedNode = Find(tree.Nodes, Designer.SelectedObject);
			}
			tree.EndUpdate();
			showing = false;
		}

		private static void AddControls(TreeNode parent, ReportControlCollection controls)
		{
			foreach (ReportControl control in controls)
			{
				TreeNode node = parent.Nodes.Add(control.ToString());
				node.Tag = control;
				if (control is Band)
					AddControls(node, ((Band)control).Controls);
			}
		}

		private static TreeNode Find(TreeNodeCollection nodes, object tag)
		{
			foreach (TreeNode node in nodes)
			{
				TreeNode found = node.Tag == tag ? node : Find(node.Nodes, tag);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
