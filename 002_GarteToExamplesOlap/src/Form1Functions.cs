/*
 * Drives the sample browser: it may ask for a language at startup, fills the tree with localized
 * group and sample nodes, and shows the selected sample in the host panel. Each node carries a
 * SampleTag with the sample's control type, its description and, once created, its control, so
 * samples are built lazily and reused. Choosing a language rebuilds the whole tree and reselects
 * the node at the same index path. Order matters: OnLoad runs the language prompt before
 * base.OnLoad raises Load, which builds the tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GarteTo.Framework.Localization;

namespace GarteTo.Examples.Olap
{
	partial class Form1
	{
		/// <summary>
		/// The UI thread must be a single-threaded apartment for Windows Forms and the COM-based
		/// dialogs it can open.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.DoEvents();
			Application.Run(new Form1());
		}

		/// <summary>
		/// Creates one node and returns it so that group nodes can be passed as parent to later
		/// calls; a null parent makes a root node. A null controlType marks a group node that only
		/// shows a description.
		/// </summary>
		private TreeNode AddNode(string text, Type controlType, 
			TreeNode parent, string description, params object[] parameters)
		{
			TreeNode node = new TreeNode(text);
			if (parent != null)
				parent.Nodes.Add(node);
			else
				treeView1.Nodes.Add(node);
			node.Tag = new SampleTag(controlType, description);
			return node;
		}

		/// <summary>
		/// base.OnLoad raises the Load event, which calls InitTree, so the language prompt and
		/// lp.Localize both run before the tree is first built; the first node texts therefore
		/// already use the chosen language.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// Prompts only while the current language equals the default; otherwise the form opens
			// in the language already set.
			if (Language.CurrentLanguage == Language.DefaultLanguage)
				SelectLanguage();

			// Refreshes the texts bound through lp in InitializeComponent; tree node texts are not
			// bound there and come from InitTree instead.
			lp.Localize();
			base.OnLoad(e);
		}

		/// <summary>
		/// Called from OnLoad and from the language button. The tree is rebuilt only when the
		/// dialog returns OK, because node texts are read from Language.CurrentLanguage only when
		/// InitTree runs.
		/// </summary>
		private void SelectLanguage()
		{
			DialogResult result;
			using (SelectLanguageForm form = new SelectLanguageForm())
			{
				form.IsVisiblePanel = false;
				// The result is kept and the dialog disposed before the tree is touched.
				result = form.ShowDialog();
			}
			if (result == DialogResult.OK)
			{
				// Suppresses repainting while nodes are cleared, re-added and expanded.
				treeView1.BeginUpdate();
				TreeNode node = treeView1.SelectedNode;
				// Records the selection as an index path, leaf first. For example, the second
				// child (index 1) of the third root (index 2) gives [1, 2]. Indices still work
				// after the rebuild because InitTree adds nodes in the same order each time; the
				// old node objects do not, since they are discarded.
				List<int> indexList = new List<int>();
				while(node != null)
				{
					indexList.Add(node.Index);
					node = node.Parent;
				}
				// When called from OnLoad the tree is still empty, so the path is empty and
				// InitTree runs here and again from the Load event.
				InitTree();
				treeView1.ExpandAll();

				// Walks the path back down from the root. With [1, 2] it takes Nodes[2], then the
				// loop at i = 0 takes that node's Nodes[1]. With an empty path, node stays null,
				// the loop does not run (i starts at -2), and the final assignment sets
				// SelectedNode to null, undoing InitTree's selection of the first node.
				if (indexList.Count > 0)
					node = treeView1.Nodes[indexList[indexList.Count - 1]];

				for (int i = indexList.Count - 2; i >= 0; --i)
					node = node.Nodes[indexList[i]];

				treeView1.EndUpdate();

				// Assigning a rebuilt node raises AfterSelect, so the sample is created again from
				// its fresh tag.
				treeView1.SelectedNode = node;
			}
		}

		/// <summary>
		/// Raised from base.OnLoad, after any language prompt in OnLoad.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			InitTree();
		}

		/// <summary>
		/// Clears and rebuilds every node from Language.CurrentLanguage texts, so each call creates
		/// fresh SampleTags with no cached controls. Each GetString call passes a section, a key
		/// and English text. The order of the AddNode calls fixes the index paths SelectLanguage
		/// relies on: inserting or moving a node shifts the selection that is restored after a
		/// language change.
		/// </summary>
		private void InitTree()
		{
			treeView1.Nodes.Clear();
			// Getting Started is the only sample at root level and is added first, so it is the
			// node selected at the end.
			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter", "GettingStarted", "Getting Started"),
				typeof (GettingStarted.GettingStartedControl),
				null, Language.CurrentLanguage.GetString("Olap.SamplesCenter", "GettingStartedDescription",
				"A simple example of the Data Cube component. The NorthWind data base is used as a data source. Products grouped by categories are specified in Y dimensions. Names of customer firms are specified in X dimensions. Price per unit and quantity of the purchased products are specified as facts."));

			// Group nodes pass a null control type and are kept in variables so that the following
			// samples become their children.
			TreeNode appaearanceNode = AddNode(Language.CurrentLanguage.
				GetString("Olap.SamplesCenter", "Appearance", "Appearance"), null,
				null, Language.CurrentLanguage.GetString("Olap.SamplesCenter", "AppearanceDescription", 
				"Examples which demonstrate the pivot table appearance modification options."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"GridStylesUse", "Grid styles use"), typeof(Styles.StylesControl),
				appaearanceNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"GridStylesUseDescription", 
				"This example demonstrates how to set various styles and specify drawing methods to pivot table. You may select any drawing method and any available built-in styles."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"StylesByCondition", "Styles by condition"),
				typeof(ConditionStyle.ConditionStyleControl), appaearanceNode, 
				Language.CurrentLanguage.GetString("Olap.SamplesCenter", "StylesByConditionDescription", 
				"This example demonstrates how to assign cell drawing style according to the cell type and content. Here you may set a value used in condition for fact cell and dimension selection. Fact cells are drawn in a specified style if their value is greater than the specified one. Dimensions cells are drawn in a specified style if cell content starts with the assigned substring."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"CustomCellDrawing", "Custom cell drawing"),
				typeof(CustomCellDrawing.CustomCellDrawingControl), 
				appaearanceNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"CustomCellDrawingDescription",
				"This example demonstrates how to specify custom drawing for some table cells. If the fact value represents percentage, pie chart is drawn in the cell. An icon is drawn for dimension cells which correspond to the total."));

			TreeNode sourcesNode = AddNode(Language.CurrentLanguage.
				GetString("Olap.SamplesCenter", "DataSources", "Data sources"),
				null, null, Language.CurrentLanguage.GetString("Chart.SamplesCenter", 
				"DataSourcesDescription", "These examples demonstrate work with data sources."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"ADO.NETSources", "ADO.NET sources"), typeof(AdoSources.AdoSourcesControl),
				sourcesNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"ADO.NETSourcesDescription", 
				"The use of ADO.NET (Data Table) objects as a data source. Data uploading is carried out from the NorthWind data base."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"BusinessObjects_1", "Business objects_1"),
				typeof(BusinessObjects.BusinessObjectsControl), 
				sourcesNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"BusinessObjects_1Description",
				"This example demonstrates how to use business objects as a data source. Also here you learn about the ability to access the data source nested collections. A list of objects representing an employee is specified as a data source here. Each employee has his/her own list of objects representing performed work."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"BusinessObjects_2", "Business objects_2"),
				typeof(BusinessObjects.BusinessObjectsControl1), 
				sourcesNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"BusinessObjects_2Description", 
				"This example represents statistic information on files in the indicated directory. The FileInfo objects array is used as a data source for the DataCube. "));

			TreeNode gettingDataNode = AddNode(Language.CurrentLanguage.
				GetString("Olap.SamplesCenter", "GettingData", "Getting data"), 
				null, null, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"GettingDataDescription", 
				"This samples group demonstrates the ability to get data in the calculated pivot table."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"CellSource", "Cell source"), typeof(CellSourceRows.CellSourceRowsControl),
				gettingDataNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"CellSourceDescription", 
				"This example shows how to determine a list of data source strings used for cell value calculation by the pivot table cell. Moreover, this example demonstrates how to obtain additional information on a cell. Click the required cell. Pay attention to the output strings list. Here you can change the input data. The changes take effect when pivot table recalculation occurs. "));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"DataCubeViewUse", "DataCubeView use"),
				typeof(DataCubeView.DataCubeViewControl), gettingDataNode, 
				Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"DataCubeViewUseDescription",
				"This example shows how to get a data cube slice by any dimension."));

			TreeNode expressionsNode = AddNode(Language.CurrentLanguage.
				GetString("Olap.SamplesCenter", "ExpressionsUse", "Expressions use"), 
				null, null, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"ExpressionsUseDescription", 
				"This group of examples demonstrates expressions use abilities."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"Expressions", "Expressions"), typeof(Expressions.ExpressionsControl),
				expressionsNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"ExpressionsDescription", 
				"Special expression language used in OLAP ModelKit performs an unmatched flexibility while using the source data. This example shows how to use expressions. Purchase and sale dates are grouped here in periods by years with the help of expressions. The field indicated in the facts table represents the total sum taking into account the amount of purchased goods, their price and discount."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"TimeSpan", "Time span"), typeof(TimeSpan.TimeSpanControl), 
				expressionsNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"TimeSpanDescription", 
				"This example shows how to use functions of date in expressions. Purchase and sale dates are grouped here by different periods of time with help of the expression. Please, pay attention to the fields expressions for Y dimension."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"GroupingViaExpresions", "Grouping through expressions"),
				typeof(GroupingViaExpressions.GroupingViaExpressionsControl), 
				expressionsNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"GroupingViaExpresionsDescription", 
				"This example demonstrates the grouping of product units values. The grouping is carried out by the first letters of a value. SubString() string function is used for grouping in the Product Group field."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"CustomFunction", "Custom function"),
				typeof(CustomFunction.CustomFunctionControl), 
				expressionsNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"CustomFunctionDescription",
				"Expression language in OLAP ModelKit allows a user to define and use custom functions. This ability is shown in this example. ConvertCurency() custom function is defined and used here. The function converts product price from one currency into another. As a result, product price is given in four different currencies in the table."));

			TreeNode otherNode = AddNode(Language.CurrentLanguage.
				GetString("Olap.SamplesCenter", "OtherFeatures", "Other features"),
				null, null, Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"OtherFeaturesDescription", "Other OLAP ModelKit features."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"PrintingAndExport", "Printing and Export"),
				typeof(Printing.PrintingControl), otherNode, Language.CurrentLanguage.
				GetString("Olap.SamplesCenter", "PrintingAndExportDescription", 
				"This example demonstrates how to print a calculated pivot table and export it to different formats. The current pivot table configuration is printed and exported. Please pay attention to the Print Settings dialog box allowing to specify additional print options."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"Localization", "Localization"), typeof(Localization.LocalizationControl),
				otherNode, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"LocalizationDescription", 
				"The components included in the OLAP ModelKit package can be localized. This example shows how to specify any of localization languages available in the OLAP ModelKit package."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"CustomGrouping", "CustomGrouping"),
				typeof(CustomGrouping.CustomGroupingControl), otherNode, 
				Language.CurrentLanguage.GetString("Olap.SamplesCenter", "CustomGroupingDescription",
				"This example demonstrates how to design pivot table groups. Purchasing countries grouped by parts of the world are placed in Y dimension. The groupings managing dialog box is available from the field contextual menu. In this particular case, it is necessary to select the Group settings option after the right click on the Part of world field title."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"CustomAggregation", "CustomAggregation"),
				typeof(CustomAggregation.CustomAggregationControl), otherNode, 
				Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"CustomAggregationDescription", 
				"OLAP ModelKit features abundance of imbedded aggregate functions. In addition, the product enables to create custom aggregate functions. This example shows how to create Custom aggregate function which returns the number of elements having value that is greater than the specified one."));

			TreeNode usingWithNode = AddNode(Language.CurrentLanguage.
				GetString("Olap.SamplesCenter", "UsingWithCharts", "Using with charts"),
				null, null, Language.CurrentLanguage.GetString("Olap.SamplesCenter", 
				"UsingWithChartsDescription", 
				"Using OLAP ModelKit features with charts."));

			AddNode(Language.CurrentLanguage.GetString("Olap.SamplesCenter",
				"UsingCharts", "Using charts"),
				typeof(UsingWithChart.ChartsExample), usingWithNode, 
				Language.CurrentLanguage.GetString("Olap.SamplesCenter", "UsingChartsDescription",
				"This example demonstrates the use of the data cube as a data source for charts."));

			// Expands first so every sample is visible. Selecting Nodes[0] then raises
			// AfterSelect, which shows Getting Started.
			treeView1.ExpandAll();
			treeView1.SelectedNode = treeView1.Nodes[0];
		}

		/// <summary>
		/// Sets the description for any node and, for sample nodes, swaps the sample's control into
		/// hostPanel. The wait cursor is reset in finally, so it clears even if creating a sample
		/// throws.
		/// </summary>
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				if (e.Node != null)
				{
					SampleTag tag = e.Node.Tag as SampleTag;
					descriptionLabel.Text = tag.Description;
					// Group nodes have a null ControlType, so the previously shown sample stays in
					// hostPanel under the group's description.
					if (tag.ControlType != null)
					{
						// A sample is created only on first selection and cached on its tag, so
						// returning to a node shows the same instance with the state the user left
						// in it. Activator.CreateInstance needs a public parameterless constructor
						// on the type.
						Control control = tag.Control;
						if (control == null)
						{
							control = (Control) Activator.CreateInstance(tag.ControlType);
							control.Dock = DockStyle.Fill;
							tag.Control = control;
						}

						// hostPanel holds at most one sample. The current one is removed before
						// the new one is added, and nothing changes when the node's own control is
						// already shown. Controls.Remove does not dispose the removed control, so
						// its tag can reuse it.
						Control crntControl = null;
						if (hostPanel.Controls.Count > 0)
							crntControl = hostPanel.Controls[0];
						if (crntControl != control)
						{
							if (crntControl != null)
								hostPanel.Controls.Remove(crntControl);
							hostPanel.Controls.Add(control);
						}
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// This is the form passed to Application.Run, so closing it ends the application.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Unlike the startup path, no default-language check applies here; the dialog opens on
		/// every click.
		/// </summary>
		private void languageButton_Click(object sender, EventArgs e)
		{
			SelectLanguage();
		}
	}
}
