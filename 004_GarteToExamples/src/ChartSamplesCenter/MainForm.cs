using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Framework.Localization;

namespace ChartSamplesCenter
{
	/// <summary>
	/// The chart samples center: a tree of the samples grouped by their namespaces, the selected
	/// sample's description, the sample itself, and its designer.
	/// </summary>
	public class MainForm : Form
	{
		private readonly TreeView treeView1 = new TreeView { Dock = DockStyle.Left, Width = 230, HideSelection = false };
		private readonly Label descriptionLabel = new Label { Dock = DockStyle.Top, Height = 48, BackColor = Color.Cornsilk, Padding = new Padding(8) };
		private readonly Panel hostPanel = new Panel { Dock = DockStyle.Fill };
		private readonly Button designerButton = new Button { AutoSize = true, Text = "Designer" };
		private readonly Button languageButton = new Button { AutoSize = true, Text = "Select language" };
		private readonly Button closeButton = new Button { AutoSize = true, Text = "&Close" };
		private readonly LocalizationProvider lp = new LocalizationProvider();

		public MainForm()
		{
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			buttons.Controls.AddRange(new Control[] { closeButton, languageButton, designerButton });
			Panel samplePanel = new Panel { Dock = DockStyle.Fill };
			// Docking runs from the last control added, so the label takes the top and hostPanel
			// fills the rest.
			samplePanel.Controls.Add(hostPanel);
			samplePanel.Controls.Add(descriptionLabel);
			Controls.Add(samplePanel);
			// The last control added docks first: the buttons take the bottom, then the tree the
			// left, the splitter beside it, and the sample panel the rest. Changing the order of
			// these adds changes the layout.
			Controls.Add(new Splitter { Dock = DockStyle.Left });
			Controls.Add(treeView1);
			Controls.Add(buttons);
			Bind(this, "ChartSamplesCenter", "Chart Samples Center");
			Bind(designerButton, "Designer", "Designer");
			Bind(languageButton, "SelectLanguage", "Select language");
			// Close takes its text from the shared dialog strings, not from the center's own
			// group.
			lp.SetLocalization(closeButton, new LocalizationBindCollection(lp, new LocalizationBind[] { new LocalizationBind("Common.Dialogs", "Close", "Text", "&Close") }));
			Text = "Chart Samples Center";
			Size = new Size(1024, 720);
			treeView1.AfterSelect += treeView1_AfterSelect;
			// Valid only while the hosted control is a BaseUserControl; AfterSelect enables the
			// button just in that case.
			designerButton.Click += (sender, e) => ((BaseUserControl)hostPanel.Controls[0]).RunDesigner();
			languageButton.Click += (sender, e) => SelectLanguage();
			closeButton.Click += (sender, e) => Close();
		}

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}

		private void Bind(Control control, string key, string text)
		{
			lp.SetLocalization(control, new LocalizationBindCollection(lp, new LocalizationBind[] { new LocalizationBind("Chart.SamplesCenter", key, "Text", text) }));
		}

		/// <summary>
		/// As in the other centers, the language is asked for while it is still the default one.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			if (Language.CurrentLanguage == Language.DefaultLanguage)
				SelectLanguage();
			lp.Localize();
			InitTree();
			// Opens on the first sample. The first branch must be at least three levels deep, or
			// the indexer throws.
			treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0].Nodes[0];
			base.OnLoad(e);
		}

		/// <summary>
		/// On OK the tree is built again in the chosen language, keeping the selected position.
		/// </summary>
		private void SelectLanguage()
		{
			DialogResult result;
			using (SelectLanguageForm form = new SelectLanguageForm())
			{
				form.IsVisiblePanel = false;
				result = form.ShowDialog();
			}
			// A cancelled dialog changes nothing. With no tree yet, as when called from OnLoad,
			// InitTree runs afterwards anyway.
			if (result != DialogResult.OK || treeView1.Nodes.Count == 0)
				return;
			lp.Localize();
			// The selection is kept as child indexes from the root, e.g. [0, 2, 1]. They still fit
			// the rebuilt tree because its order does not depend on the language.
			List<int> path = new List<int>();
			for (TreeNode node = treeView1.SelectedNode; node != null; node = node.Parent)
				path.Insert(0, node.Index);
			InitTree();
			TreeNodeCollection nodes = treeView1.Nodes;
			foreach (int index in path)
			{
				// Each node along the path is selected in turn, so AfterSelect runs for each one.
				treeView1.SelectedNode = nodes[index];
				nodes = nodes[index].Nodes;
			}
		}

		/// <summary>
		/// A node for each sample class of the library (and the web sample), under a node for each
		/// part of its namespace after the first two.
		/// </summary>
		private void InitTree()
		{
			treeView1.BeginUpdate();
			treeView1.Nodes.Clear();
			IEnumerable<Type> samples = typeof(BaseUserControl).Assembly.GetTypes()
				.Where(t => t.IsSubclassOf(typeof(BaseUserControl)) && !t.IsAbstract)
				.Concat(new Type[] { typeof(Chart.SamplesCenter.WebForm.WebChartSampleControl) });
			// Sorting by group path first keeps each group's samples together; within a group they
			// go by class name.
			foreach (Type type in samples.OrderBy(t => GroupPath(t)).ThenBy(t => t.Name))
			{
				TreeNode parent = null;
				foreach (string group in GroupPath(type).Split('.'))
				{
					TreeNodeCollection nodes = parent == null ? treeView1.Nodes : parent.Nodes;
					// Group nodes are keyed by the untranslated name, so lookups do not depend on
					// the language the text shows.
					parent = nodes.ContainsKey(group) ? nodes[group] : AddNode(group, null, parent,
						Language.CurrentLanguage.GetString("Chart.SamplesCenter", group + "Description", "Samples of the group " + group + "."));
				}
				AddNode(type.Name, type, parent, Language.CurrentLanguage.GetString("Chart.SamplesCenter", GroupPath(type) + "." + type.Name + "Description",
					"The " + type.Name + " sample of " + GroupPath(type).Replace('.', ' ') + "." + (type.IsSubclassOf(typeof(BaseUserControl)) ? " Designer opens its chart in the designer." : "")));
			}
			treeView1.ExpandAll();
			treeView1.EndUpdate();
		}

		private static string GroupPath(Type type)
		{
			// Drops the first two namespace parts: "GarteTo.Examples.Charts.Bar" gives
			// "Charts.Bar". A namespace of one or two parts is returned whole.
			return type.Namespace.Substring(type.Namespace.IndexOf('.', type.Namespace.IndexOf('.') + 1) + 1);
		}

		private TreeNode AddNode(string name, Type controlType, TreeNode parent, string description)
		{
			TreeNode node = (parent == null ? treeView1.Nodes : parent.Nodes).Add(name, Language.CurrentLanguage.GetString("Chart.SamplesCenter", name, name));
			node.Tag = new SampleTag(controlType, description);
			return node;
		}

		/// <summary>
		/// Shows the sample of the node, created once; a sample that fails to load says why.
		/// </summary>
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// AddNode gives every node a SampleTag, so this cast holds for all nodes.
			SampleTag tag = (SampleTag)e.Node.Tag;
			descriptionLabel.Text = tag.Description;
			Cursor = Cursors.WaitCursor;
			try
			{
				// The shown sample is removed unless it is already this node's control.
				if (hostPanel.Controls.Count > 0 && hostPanel.Controls[0] != tag.Control)
					hostPanel.Controls.RemoveAt(0);
				Control control = tag.GetControl();
				// A control is added only to an empty panel, so reselecting the node of the shown
				// sample does not add it twice.
				if (control != null && hostPanel.Controls.Count == 0)
				{
					control.Dock = DockStyle.Fill;
					hostPanel.Controls.Add(control);
				}
			}
			catch (Exception exception)
			{
				// Shows the inner exception's message when there is one, else the exception's own.
				MessageBox.Show(this, (exception.InnerException ?? exception).Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
			// Runs after a failure too, so the button is off whenever the panel is empty.
			designerButton.Enabled = hostPanel.Controls.Count > 0 && hostPanel.Controls[0] is BaseUserControl;
		}
	}
}
