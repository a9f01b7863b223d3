// Stand-in for the unavailable component suite: the designer's data sources, each with its
// columns and relations, in a tree.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GarteTo.Reporting.Designer
{
	public class DesignerDataSourcesTree : DesignerPanel
	{
		private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };

		public DesignerDataSourcesTree()
		{
			Controls.Add(tree);
		}

		protected override void ShowDesigner()
		{
			tree.Nodes.Clear();
			if (Designer == null || Designer.DataSourceManager == null)
				return;
			foreach (KeyValuePair<string, object> source in Designer.DataSourceManager)
			{
				TreeNode node = tree.Nodes.Add(source.Key);
				DataTable table = source.Value as DataTable;
				if (table == null)
					continue;
				foreach (DataColumn column in table.Columns)
					node.Nodes.Add(column.ColumnName);
				foreach (DataRelation relation in table.ChildRelations)
					node.Nodes.Add(relation.RelationName);
			}
			tree.ExpandAll();
		}
	}
}
