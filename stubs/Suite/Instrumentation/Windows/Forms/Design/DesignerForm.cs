// Stand-in for the unavailable component suite: the instrument designer, a plain dialog with the
// instrument's elements in a tree and the selected one in a property grid.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Instrumentation.Windows.Forms.Design
{
	public class DesignerForm : Form
	{
		private readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 220, HideSelection = false };
		private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
		private readonly List<Type> toolBarElements = new List<Type>();
		private Instrument instrument;

		public DesignerForm()
		{
			GarteTo.Framework.Dialogs.Lay(this, "Instrument designer", new Size(640, 480), grid, tree);
			tree.AfterSelect += delegate { grid.SelectedObject = tree.SelectedNode.Tag; };
		}

		public Instrument Instrument
		{
			get { return instrument; }
			set
			{
				instrument = value;
				tree.Nodes.Clear();
				tree.Nodes.Add(CreateNode(value));
				tree.ExpandAll();
				tree.SelectedNode = tree.Nodes[0];
			}
		}

		/// <summary>
		/// The element types the designer offers to add.
		/// </summary>
		public List<Type> ToolBarElements
		{
			get { return toolBarElements; }
		}

		private static TreeNode CreateNode(Element element)
		{
			TreeNode node = new TreeNode(element.ToString()) { Tag = element };
			foreach (Element child in element.Elements)
				node.Nodes.Add(CreateNode(child));
			return node;
		}
	}
}
