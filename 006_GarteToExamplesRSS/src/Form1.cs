/*
 * Runs a maximized samples browser: a tree of report samples on the left, and on the right the
 * chosen sample's description above a hosted control showing its prepared report. InitTree builds
 * the tree with localized texts and puts a SampleTag on each node holding the sample's control
 * type and description. treeView1_AfterSelect reads that tag, creates the sample control on first
 * selection, caches it on the tag and has RenderReport prepare its report slot. The last report
 * sample's slot is kept in activeReportSlot, which the preview and design buttons share. Choosing
 * a language rebuilds the tree and reselects the same position by index path.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Localization = GarteTo.Framework.Localization;

namespace GarteTo.Examples.RSS {

	public partial class Form1 : Form {

		/// <summary>
		/// Layout, localization bindings and event wiring come from InitializeComponent in the
		/// designer part. The tree stays empty until the form loads: OnLoad may fill it through
		/// SelectLanguage, and Form1_Load always fills it.
		/// </summary>
		public Form1() {
			InitializeComponent();
		}

		/// <summary>
		/// Windows Forms needs the UI thread in a single-threaded apartment for things such as the
		/// clipboard, drag and drop and common dialogs, and that includes the modal language and
		/// preview dialogs this form opens.
		/// </summary>
		[STAThread]
		static void Main() {
			// Must run before any control is created; otherwise the buttons, tree and dialogs are
			// drawn without visual styles.
			Application.EnableVisualStyles();
			// Processes any window messages already queued before the main form is constructed;
			// new Form1() is evaluated only after this call returns.
			Application.DoEvents();
			// Run shows the form and pumps messages until the form closes; CloseButton_Click ends
			// the loop, and with it the program, by closing this form.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Creates one tree entry and files it under parent, or adds it as a new root entry when
		/// parent is null. Each node's Tag is a SampleTag carrying controlType and description,
		/// which treeView1_AfterSelect reads back on selection. A null controlType marks a section
		/// node that only shows its description. The node is returned so later calls can hang
		/// children on it.
		/// </summary>
		private TreeNode AddNode(string text, Type controlType, TreeNode parent, string description) {
			TreeNode node = new TreeNode(text);
			// The order of insertion fixes each node's Index among its siblings. Form1_Load and
			// ReloadTreeView navigate by those indexes, so every build must add nodes in the same
			// order.
			if(parent != null) {
				parent.Nodes.Add(node);
			} else {
				treeView1.Nodes.Add(node);
			}

			// Every node gets a tag, sections included, because treeView1_AfterSelect reads the
			// tag's Description for any selected node before it checks the control type.
			node.Tag = new SampleTag(controlType, description);
			return node;
		}

		/// <summary>
		/// Overrides OnLoad instead of only handling Load, so the language prompt and localization
		/// run before base.OnLoad raises Load and Form1_Load builds the tree.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			// The dialog is offered only while the current language still equals the default
			// language; once another language is current, startup goes straight on without asking.
			if (Localization.Language.CurrentLanguage == Localization.Language.DefaultLanguage) {
				// The tree is still empty at this point. An OK in the dialog makes ReloadTreeView
				// build it with an empty selection path, and Form1_Load then builds it once more.
				SelectLanguage();
			}
			// Applies the designer's localization bindings in the language now current, such as
			// the Design Template, Preview in Window and Close captions and the form title. It
			// must follow the possible language change above, or those texts would stay in the
			// earlier language.
			this.lp.Localize();

			// base.OnLoad raises the Load event, so Form1_Load runs only after the language step
			// and the localization above.
			base.OnLoad(e);
		}

		/// <summary>
		/// Shows the language chooser modally. On OK the tree is rebuilt, so node captions and
		/// descriptions are read again in the new language. Cancel or closing the window leaves the
		/// tree and the hosted sample as they are.
		/// </summary>
		private void SelectLanguage() {
			DialogResult dialogResult;
			// The using block disposes the dialog before the tree is rebuilt; only its result
			// survives, in dialogResult.
			using(Localization.SelectLanguageForm form = new Localization.SelectLanguageForm()) {
				form.IsVisiblePanel = false;
				dialogResult = form.ShowDialog();
			}

			// Any result other than OK, such as Cancel or closing the dialog, skips the rebuild.
			if(dialogResult == DialogResult.OK) {
				this.ReloadTreeView();
			}
		}

		/// <summary>
		/// Rebuilds the tree and keeps the selection at the same place. The position is stored as a
		/// list of child indexes, not as a node reference, because InitTree replaces every node.
		/// Since InitTree adds the same nodes in the same order in every language, the same indexes
		/// lead to the matching new node.
		/// </summary>
		private void ReloadTreeView() {
			this.treeView1.BeginUpdate();

			// path[0] is the selected node's index among its siblings, and the last entry is its
			// root's index. For example, with Reports > Grouping > Nested groups selected: Nested
			// groups is index 1 under Grouping, Grouping is index 1 under Reports and Reports is
			// index 0 among the roots, giving [1, 1, 0].
			System.Collections.Generic.List<int> path = new System.Collections.Generic.List<int>();

			TreeNode node = this.treeView1.SelectedNode;
			while(node != null) {
				path.Add(node.Index);
				node = node.Parent;
			}
			// InitTree clears and recreates all nodes, and with them their SampleTags. Controls
			// cached on the old tags cannot be reached through the new nodes.
			this.InitTree();

			// With an empty path (nothing was selected) node stays null, and the loop below does
			// not run because it starts at -2.
			if(path.Count > 0) {
				// Walks from the root index back down to the selected index. For [1, 1, 0] this
				// takes Nodes[0], then its Nodes[1], then that node's Nodes[1].
				node = this.treeView1.Nodes[path[path.Count - 1]];
			}
			for(int i = path.Count - 2; i >= 0; i--) {
				node = node.Nodes[path[i]];
			}

			// Ending the update before assigning SelectedNode lets the tree repaint with its new
			// nodes. The assignment then raises AfterSelect for the restored node, which shows its
			// description and sample again in the new language.
			this.treeView1.EndUpdate();
			this.treeView1.SelectedNode = node;
		}

		/// <summary>
		/// Fills the tree and opens the first sample. Selecting Reports first shows that section's
		/// description and empties the host panel. The second assignment picks Reports &gt; Simple
		/// reports &gt; List, whose selection creates and renders the List report. Both indexes
		/// assume InitTree keeps that node order; with fewer nodes these lookups would throw.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e) {
			InitTree();
			treeView1.SelectedNode = treeView1.Nodes[0];
			treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0].Nodes[0];
		}

		/// <summary>
		/// Builds the whole catalogue from scratch. There are six root sections: Reports, Report
		/// controls, Data Sources, Scripting &amp; binding, Using and Output. Each holds sample
		/// nodes or further sub-sections. Every caption and description is looked up by key in the
		/// Reporting.SamplesCenter section of the current language, with an English text as the
		/// third argument. Only nodes given a control type open a sample.
		/// </summary>
		private void InitTree() {
			// Clearing first lets the method run again, which ReloadTreeView relies on. Without
			// it, each language change would append a second copy of the catalogue.
			treeView1.Nodes.Clear();

			// TopNode is root 0 and has no control type, so selecting it only shows its
			// description. Form1_Load selects it first and then goes two levels down from it to
			// List.
			TreeNode TopNode = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Reports", "Reports" ),
				null, null, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "ReportsDescription", "The examples of the Report Sharp-Shooter use. They demonstrate the most popular techniques of reports construction and data presentations." )
				);
			// node serves as the current sub-section: each sample added after it is filed under it
			// until node is reassigned to the next sub-section.
			TreeNode node = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "SimpleReports", "Simple reports" ),
				null, TopNode, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "SimpleReportsDescription", "This section includes reports which are very easy to grasp. If you are a novice user of Report Sharp-Shooter it is highly recommended to explore these examples carefully." )
				);
			// The first sample under Simple reports, at index path Reports 0, Simple reports 0,
			// List 0. That is the sample Form1_Load opens at startup, so inserting a node before
			// it changes the initial sample.
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "List", "List" ),
				typeof(ListReportControl), node,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "ListDescription", "It is a very simple report that demonstrates how to build a report which includes a list of some data." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Multicolumn", "Multicolumn"), 
				typeof(MultiColumnReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Multicolumn Description", "This example demonstrates how to create a multicolumn report. Realization notes: please pay attention to the ColumnsCount property of the dataBand1." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Without bands", "Without bands" ),
				typeof(WithoutBandReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Without bandsDescription", "Report template can consist of only TextBoxes or other simple report controls. It's not necessary to include complicated controls in your report if it's a very simple one." )
				);

			// Under TopNode the entries come in this order: Simple reports, Grouping,
			// Master-Detail, Special features, the Master Report sample, Sub-reports, OLAP
			// Reports. That gives them indexes 0 to 6.
			node = AddNode(Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Grouping", "Grouping"),
				null, TopNode,
				Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "GroupingDescription", "This section includes examples which show how to group data in reports."));
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Groups", "Groups" ),
				typeof(GroupsReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "GroupsDescription", "This example demonstrates a list of customers grouped by the first letter of a company name. Realization notes: please pay attention to the GroupExpression property of the groupBand1. To fill the 'Content tree', the corresponding expression was bound to the Bookmark property of textBox3." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "NestedGroups", "Nested groups" ),
				typeof(NestedGroupsReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "NestedGroupsDescription", "In this example, the customers were grouped by Country and Region, and then by City. Realization notes: please pay attention to the GroupExpression and the Order properties of the groupBand1 and groupBand2 controls." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "GroupAggregates", "Group aggregates" ),
				typeof(GroupAggregatesReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "GroupAggregatesDescription", "This example demonstrates how to use the aggregate functions. Please, keep in mind that you can use the aggregated values before or after of the detailed values. For example, sums of orders which relate to an employee and a company are displayed before they have been detailed. But a sum total is displayed after all details. Realization notes: Totals' collection of the dataBand1 consists of several aggregates that allow calculating the needed sums. To get the aggregated value you need to call the GetTotal() method." )
				);

			// Uses the same caption key, Master-Detail, as its first sample below, so the section
			// and that sample always show the same caption.
			node = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-Detail", "Master-Detail" ),
				null, TopNode, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-Detaildescription", "This section includes examples that demonstrate how to create master-detail reports. It is the most widely-used way of data presentation." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-Detail", "Master-Detail" ),
				typeof(MasterDetailReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-DetailDescription", "In this report, all customers are listed and for every customer a list of orders is displayed. Realization notes: All that you need to obtain such a result is to set the DataSource property of the dataBand1 to the 'Customers' value and set the DataSource property of the dataBand2 to the 'Customers.CustomersOrders' value." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-Detail-Subdetail", "Master-Detail-Subdetail" ),
				typeof(MasterDetailSubDetailReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-Detail-Subdetail Description", "This report demonstrates that the level of detail can be greater than unity. All customers are grouped by their orders in this report. At the same time, all orders are grouped by their items." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-Detail-Groups", "Master-Detail-Groups" ),
				typeof(MasterDetailGroupsReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-Detail-SubdetailDescription", "This report demonstrates that the data in your reports can be grouped on any level of detail. In this report, the customer's orders are grouped by years of an order date." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-2Details", "Master- 2 Details" ),
				typeof(Master2DetailsReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-2DetailsDescription", "In this report, every country is detailed by employees and customers. Such level of detail is possible because several details tables can have a master table." )
				);

			node = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "SpecialFeatures", "Special features" ),
				null, TopNode, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "SpecialFeaturesDescription", "This section includes examples demonstrating some special features which can be useful in your reports." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "TheUseOfTwoPagesTemplate", "The use of two pages template" ),
				typeof(Using2PagesTemplateControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "TheUseOfTwoPagesTemplateDescription", "The template of this report consists of 2 pages. The first page is a cover page and all data of a report are displayed starting from the second page. Notes: your template can include a lot of pages." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Labels", "Labels"), 
				typeof(LabelsReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "LabelsDescription", "Labels on products are widely-used in our every-day live. In this report, you can see labels for products that contain EAN13 bar codes. Notes: Other kinds of barcodes can be found in Report controls -> Basic -> Bar codes sample." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Hyperlinks & bookmarks", "Hyperlinks & bookmarks"), 
				typeof(BookmarksAndHyperlinksReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Hyperlinks & bookmarksDescription", "The use of hyperlinks and bookmarks allow you to create reports with navigation functionality. Hyperlinks enable you to call external programs, create link to the Internet resources, etc. In addition, clicks on hyperlinks can be dispatched by your program code outside the report that gives you a wide spectrum of abilities. The use of bookmarks allows moving between different parts of your report very fast." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Shrink-Grow", "Shrink-Grow"), 
				typeof(ShrinkGrowReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Shrink-GrowDescription", "Variations of the CanShrink and CanGrow properties allow you to display data of different sizes in one control. For example, in this report size of the 'Notes' field is not foregone, but all data are displayed correctly. Realization notes: please pay attention to the CanGrow and CanShrink properties of the textBox1, detail2 and dataBand1 controls." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Precise positioning", "Precise positioning"),
				typeof(InvoiceSampleReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "PrecisePositioningDescription", "It is often necessary to create report with precisely positioned data. To obtain this result you can handle the GridStep property of the Document object of a report. For example, in this report, the GridStep property is set to 0.1 cm. In addition, you can switch the 'Snap to grid' button to OFF. That allows moving controls in a report template without snapping to a grid." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Watermarks", "Watermarks"), 
				typeof(WatermarksReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "WatermarksDescription", "If you need to display some data in the background of the main report data, you may use the PageOverlay control. Report controls placed on the PageOverlay control will be displayed in the background of the page." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Business cards", "Business cards"), 
				typeof(AdvancedTextReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Business cardsDescription", "This example demonstrates that it's very easy to create a report with different kinds of data: simple and formatted text, pictures, etc " )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "PageFootersHeadersEvenOdd", "Page Footers & Headers (even\\odd)"), 
				typeof(PageHeadersAndFootersReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "PageFootersHeadersEvenOddDescription", "It is often necessary to show some data (for example, page footers and headers) in different locations depending on a condition if the current page is even or odd." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Side-By-Side", "Side-By-Side"), 
				typeof(SideBySideReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Side-By-SideDescription", "To display data from different data sources in one DataBand you can use the SideBySide control. For example, in this report, the contact information of each supplier is displayed in the left side of the page. And the list of products delivered by this supplier is displayed on the right side of the page. " )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Cross-tab report", "Cross-tab report"), 
				typeof(CrossTableReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Cross-tab reportDescription", "To display data in one detail control several times you can use the CrossBand control. Realization notes: To determine how many times the CrossBand control is displayed in a parent Detail control, please use the InstanceCount property." )
				);

			 // Unlike its neighbours, this entry has a control type and sits directly under
			 // TopNode, so it is a sample at the sub-section level. Its return value is not kept,
			 // and node still points at Special features until the next reassignment.
			 AddNode(
				Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master Report", "Master Report"),
				typeof(Master1ReportControl), TopNode, 
				Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "MasterReportDescription", "A report template can have a Master report. This means that this report content is inserted into the Master report. The final report will include the report content as well as the Master report content. This concept replaces Visual Inheritance of reports. Realization notes: please, pay attention to the MasterReport property of a child template and to the ReportName property of the inlineReportSlot2." )
				);
			
			// Sub-reports starts a new sub-section. Its two samples both hang on node, which is
			// reassigned again before OLAP Reports.
			node = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sub-reports", "Sub-reports" ),
				null, TopNode, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sub-reportsDescription", "This section includes examples demonstrating the use of the SubReport mechanism." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "The use of sub-reports", "The use of sub-reports" ),
				typeof(TwoSubReportsReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "The use of sub-reportsDescription", "This sample demonstrates how you can divide your report content into several templates which are rendered together. A report template can include several SubReport controls which refer to other report templates." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-Detail with sub-reports", "Master-Detail with sub-reports"),
				typeof(MasterDetailsWithSubreportsControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Master-Detail with sub-reportsDescription", "You may use the Subreports functionality to implement the Master-Detail mechanism. For example, in this report, the information on customers and their orders is outputted by using 2 subreports. " )
				);

			node = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "OLAP Reports", "OLAP Reports" ),
				null, TopNode, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "OLAP ReportsDescription", "This section includes samples demonstrating the use OLAP technology in Report Sharp-Shooter." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sales by Country", "Sales by Country"), 
				typeof(SalesByCountryReportControl), node,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sales by Country Description", "This report is a simple demonstration of OLAP functionality. Company sales are grouped by years and months and by countries at the same time. Realization notes: to implement OLAP functionality into reports, please use the PivotTable control." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sales detailed report", "Sales detailed report"), 
				typeof(SalesDetailedReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sales detailed reportDescription", "This report is more detailed than a previous one. Realization notes: to obtain such a result two additional collections of the X dimension field (City and the Company Name) were added." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sales by Employee", "Sales by Employee"), 
				typeof(SalesDetailed2ReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sales by Employee Description", "Facts fields quantity may be greater than unity. In this report, there are 2 facts fields: Sales and % from the sum total. Realization notes: you should just add a new facts field with an Expression same to the Expression of Sales facts field and set the ShowPercent property of this new field to true." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sales by Product", "Sales by Product"), 
				typeof(SalesByProductReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Sales by ProductDescription", "This OLAP report includes only X dimension and facts fields. Sometimes it can be useful. For example, in this report, it is clearly shown that all sales are grouped by products categories and products." )
				);

			// node1 holds the current root section; this is the second root after Reports.
			// Sub-sections such as Basic, Charts and Instruments are hung on it, while node tracks
			// the sub-section being filled.
			TreeNode node1 = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Report controls", "Report controls"),
				null, null,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Report controlsDescription", "This section includes samples which demonstrate the use of some basic controls. In addition, it includes sample reports with Charts and Instruments." )
				);
			// Basic, Charts and Instruments each reuse node for their own samples; all three are
			// children of node1, at indexes 0, 1 and 2.
			node = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Basic", "Basic"),
				null, node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "BasicDescription", "This section includes samples which demonstrate the use of some basic controls." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Text", "Text"), 
				typeof(TextReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "TextDescription", "The TextBox control is the simplest and at the same time the most widely-used control." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Bar codes", "Bar codes"), 
				typeof(BarCodesReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Bar codesDescription", "Report Sharp-Shooter includes the BarCode control that implements a lot of bar codes standards." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Pictures", "Pictures"), 
				typeof(PicturesReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "PicturesDescription", "It is very easy to insert a picture in a report. All you need is to drag the Picture control into your report template. A picture may be loaded from a file or from different data sources by using the binding mechanism. For example, in this report, all photos of employees were taken from the Photo field of the Employee table." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Advanced text", "Advanced text"), 
				typeof(AdvancedTextReportControl2), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Advanced textDescription", "If you need more complex control than the TextBox to display your text data, you can use the AdvancedText control. It allows displaying complicated texts. In addition, you can load the content of the AdvancedText control from an external RTF file." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Shapes", "Shapes"), 
				typeof(ShapesReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "ShapesDescription", "To diversify your reports your can use the Shape controls." )
				);
			node = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Charts", "Charts"),
				null, node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "ChartsDescription", "This section includes samples demonstrating the use of Charts 0in your reports.")
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Chart types", "Chart types"), 
				typeof(ChartTypesReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Chart typesDescription", "This sample demonstrates the available chart types. For more information on Charts, please click the link below and run Chart ModelKit samples center." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "More chart types", "More chart types"), 
				typeof(MoreChartTypesReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "More chart types Description", "This report includes some complicated charts which can be useful in your reports." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Chart on DataBand", "Chart on DataBand"), 
				typeof(ChartOnDataBandReportControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Chart on DataBand description", "Charts can easily use the report's data sources as their own data sources. For example, in this report, each Chart control displays prices of the products of one category." )
				);
			node = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Instruments", "Instruments"),
				null, node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "InstrumentsDescription", "This section includes samples which demonstrate the use of Instruments in your reports." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Instruments types", "Instruments types"), 
				typeof(InstrumentationTypesControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Instruments types Description", "This sample demonstrates the available Instruments types. For more information on Instruments available, please click the link below to run Instrumentation ModelKit samples center." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Instruments on DataBand", "Instruments on DataBand"), 
				typeof(InstrumentOnDataBandControl), node, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Instruments on DataBand Description", "Widgets can easily use data sources of the report as their own data sources. For example, in this report, each Widget controls displays percentage of the discount from the sum total." )
				);
			// Carries a control type although it sits at the sub-section level, so selecting it
			// opens a sample rather than only a description.
			node = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Custom report controls", "Custom report controls"),
				typeof(CustomReportControlReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Custom report controls Description", "This example demonstrates how to add custom controls to a set of standard Report Sharp-Shooter controls. In this example, there was added a BoolReportControl that can display the True and False Boolean values in a report." )
				);

			// Reassigning node1 starts the third root. From here on its samples are added directly
			// under the root, not under node.
			node1 = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Data Sources", "Data Sources"),
				null, null, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "DataSourcesDescription", "This section includes samples which demonstrate the use of different data sources in reports." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "ADO.NET", "ADO.NET"), 
				typeof(ADOReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "ADO.NETDescription", "This sample demonstrates the use of the untyped DataSet as a data source. The DataSet includes two tables: Books & Authors and the relation between them." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Business objects", "Business objects"), 
				typeof(BusinessObjectReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Business objects Description", "Business logic objects of your application can be also used as a data source for your reports. In this example, it is an orders collection (a class that was inherited from the System.Collections.CollectionBase). Each order includes the following information (a basic set of data): number, date, sum, information on a customer and employee, and the information on a customer and an employee is also realized here through business objects." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Unbound", "Unbound"),
				typeof(UnBoundReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Business objectsDescription", "This example demonstrates the ability to create a report without any data sources. Realization notes: please pay attention to the InstanceCount property of the dataBand1 and dataBand2." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "XML", "XML"), 
				typeof(XMLReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "XMLDescription", "This example demonstrates the use of the XML document as a data source. Realization notes: Please pay attention to the fact that the GarteTo.Reporting.Data.XmlDataSource object, which is added to the data sources from application, is used as the data source." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Getting data from script", "Getting data from script"), 
				typeof(DataFromScriptReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Getting data from script Description", "In this example, the report data are prepared in the GenerateScript of the Document: a table is created, filled with data and added to the Data Sources list of the report." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Custom Type", "Custom Type" ),
				typeof(CustomTypeDescriptorReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Custom Type Descriptor", "In this example, in order to dynamically create the properties list, the inheritance from the ICustomTypeDescriptor is used." )
				);
			// A nested folder at the third level under Data Sources. It is held in its own
			// variable so the two document data source samples that follow can be filed under it.
			TreeNode DataSources = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "DocumnetDataSources", "Document Data Sources"), 
				null, node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "DocumnetDataSourcesDescription", "This section includes samples which demonstrates the use of the data sources which are set in the report template.")
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumentSQLDataSource", "Document SQL Data Source"),
				typeof(DocumentSqlDataSourceControl), DataSources,
				Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumentSQLDataSourceDescription", "This example demonstrates the use of the data source which id set in the document template.Realization notes: Please pay attention to the Document.DataSources property. ")
				);

			AddNode(
				Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumentXMLDataSource", "Document XML Data Source"),
				typeof(DocumentXmlDataSourceControl), DataSources,
				Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumentXMLDataSourceDescription", "This example demonstrates the use of the XML data source which is set in the document template.Realization notes: Please pay attention to the Document.DataSources property.")
				);

			// Scripting & binding, Using and Output follow the same pattern: node1 is reassigned
			// to a new root, and every sample in it is a direct child of that root.
			node1 = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Scripting & binding", "Scripting & binding" ),
				null, null, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Scripting & binding Description", "This section includes samples which demonstrate the use of scripts in your reports." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Odd/Even lines highlighting", "Odd/Even lines highlighting" ),
				typeof(OddLinesReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Scripting & binding  Description", "Odd/Even lines highlighting is often used to improve appearance and understanding of the report data. Realization notes: please, pay attention to the binding for the StyleName property of the detail2 control." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Selection by color", "Selection by color" ),
				typeof(SelectionByColorReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Selection by color Description", "It is often needed to highlight the report data with the color, or any other way, depending on some condition. Realization notes: please, pay attention to the binding for the StyleName property of the detail2 control." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Location changing", "Location changing" ),
				typeof(LocationChangingReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Location changing Description", "By using the binding mechanism it is also possible to change location of some controls. For example, in this report, two TextBox controls change their place depending on the line number and take the shape of a dial." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Manual build (Directory tree)", "Manual build (Directory tree)" ),
				typeof(DirectoryTreeReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Manual build (Directory tree) Description", "In this example, a report includes the directory tree with the included files. Realization notes: please pay attention to the CommonScript of Document, ManualBuildScript of the page1 and the Value of the textBox1." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Dialog creation in script", "Dialog creation in script" ),
				typeof(CreatingDialogInScriptReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Dialog creation in script Description", "This report demonstrates an example of the dialog box creation and the report is filled with data as a consequence of that dialog box execution. Notes: a dialog box is created by the GenerateScript property of the Document." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Columns selection", "Columns selection" ),
				typeof(ColumnsSelectingReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Columns selection Description", "In this example, the columns being displayed in a report are selected in the external form. User's choice is taken into account while report preparing." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Data management", "Data management"), 
				typeof(DataManagingReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Data management Description", "This example demonstrates the ability to manage data sorting and filtering in a report using internal mechanisms of the DataBand control." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Wizard / manual report template building", "Wizard / manual report template building"),
				typeof(BuildTemplateInCodeReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Wizard / manual report template building Description", "Report template building is possible not only by using a visual designer but programmatically. Moreover, you can build a report template using the wizard as well as manually." )
				);

			node1 = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Using", "Using" ),
				null, null, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Using Description", "This section includes samples which demonstrate the use of different Report Sharp-Shooter components such as ReportDisigner, ReportViewer, etc. In addition, there are samples demonstrating the use of localization and parameters techniques." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "End User Designer", "End User Designer"), 
				typeof(EndUserDisignerReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "End User Designer Description", "This example demonstrates how to easily run a report template designer.")	
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Custom Viewer", "Custom Viewer"), 
				typeof(CustomViewerReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Custom Viewer Description", "This example demonstrates that: the Toolbar of the ReportViewer control can be easily customized; the standard Toolbar can be easily replaced by custom one." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Custom End User Designer", "Custom End User Designer"), 
				typeof(CustomDesignerReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Custom End User Designer Description", "Report Sharp-Shooter delivery package includes such components as the ReportDesigner, the DesignerToolbar and some others. By using these components you can easily construct a custom End User Designer." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Live Report", "Live Report"), 
				typeof(LiveReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Live Report Description", "This example demonstrates reports interactivity. In this report, you can click, for example, on any customer and get more detailed information on this customer." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Parameters", "Parameters"), 
				typeof(ParametersReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Parameters Description", "The use of parameters in a report is vital for any complex report creation. Realization notes: 1. First, add the needed parameters to the Parameters collection. 2. To get a parameter value in a report, please use the GetParameter() function. 3. To pass a parameter to a report, please subscribe to the GetReportParameter event of the ReportManager or the ReportSlot components." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Localization", "Localization" ),
				typeof(LocalizationReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Localization Description", "Localization of all components included into the Report Sharp-Shooter delivery package can be programmatically changed. This example demonstrates how you can see the current localization and change it to any other available localization." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Switching StyleSheets", "Switching StyleSheets"), 
				typeof(StyleSheetReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Switching StyleSheets Description", "One and the same report can have various appearances depending on the style applied. You can keep a variety of styles in external files and switch to any of these styles as you go.")
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Hosting application", "Hosting application"), 
				typeof(HostingApplicationReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Hosting application Description", "You can refer to any loaded dlls as well as to the application itself from the report scripts. In this example, a function from the main form of the ReportSharpShooterSamplesCenter.exe application is called to display the message." )
				);

			// Output is the last root, at index 5, and its samples are the last nodes in the tree.
			node1 = AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Output", "Output"),
				null, null, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "OutputDescription", "This section includes samples demonstrating presentation models of a final report: from report export to the Excel format to printing-out and Web." )
				);
			AddNode(Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Windows Forms Viewer", "Windows Forms Viewer"), 
				typeof(WindowsFormViewerReportControl), node1,
				Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Windows Forms Viewer Description", "The Windows Forms Viewer is the simplest way to print a report on a screen. To display a report a separate window is created."));
			
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Web forms viewer", "Web forms viewer"), 
				typeof(WebViewerReportControl), node1,
				Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Web forms viewer Description", "By using the SharpShooterWebViewer control you can easily display your report on a Web form."));
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Print", "Print"), 
				typeof(PrintReportControl), node1,
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Print Description", "To display output data on a printer programmatically, please use the GarteTo.Reporting.Components.ReportPrintDocument component. The print-out is possible with the dialog box as well as without it." )
				);
			AddNode(
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Exports", "Exports"), 
				typeof(ExportsReportControl), node1, 
				Localization.Language.CurrentLanguage.GetString( "Reporting.SamplesCenter", "Exports Description", "Report Sharp-Shooter supports export of final reports to different formats: Excel, PDF, HTML, RTF, JPG and others (13 formats). To export a report to some format, you should use the corresponding export filter. For example, to export a document to PDF, just call the pdfExportFilter.Export(...) function." )
				);


			// Expands every level once all nodes exist, so each sample is visible without
			// clicking.
			treeView1.ExpandAll();
		}

		/// <summary>
		/// Public and static, so it can be called by type name without a Form1 instance. The
		/// Hosting application sample's description speaks of a report script calling a function on
		/// this main form to display a message.
		/// </summary>
		public static string GetString() {
			return "Hello from ReportSharpShooterSamplesCenter.exe";
		}

		/// <summary>
		/// Handles every selection change, whether from a click or from assigning SelectedNode in
		/// code. It shows the node's description and then either hosts the sample's control or
		/// empties the host panel. A control is created, and its report prepared, only on the first
		/// selection of its node. Later selections take the control from the tag and re-render only
		/// when its slot has no document. At the end, both report buttons follow activeReportSlot.
		/// </summary>
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e) {
			// The wait cursor covers control creation, data preparation and rendering; the finally
			// block restores it even if one of these throws.
			Cursor = Cursors.WaitCursor;
			try {
				if(e.Node != null) {
					// Relies on every node having been created through AddNode, which always sets
					// a SampleTag.
					SampleTag tag = e.Node.Tag as SampleTag;

					descriptionLabel.Text = tag.Description;

					// A null ControlType marks a section node, which the else branch handles by
					// emptying the host panel.
					if (tag.ControlType != null) {
						// The control cached by an earlier selection of this same node, or null
						// the first time.
						Control control = tag.Control;
						if (control == null) {
							// The form title doubles as a progress display through the three
							// stages below. oldFormText puts the title back once the control is
							// built.
							string oldFormText = this.Text;
							this.Text = Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "CreatingNewControl", "Creating new control...");
							// CreateInstance calls the type's public parameterless constructor; a
							// type without one throws here. The exception then leaves this method
							// once the finally block has reset the cursor.
							control = (Control)Activator.CreateInstance(tag.ControlType);
							// Only controls implementing IReportControl get data and a report. Any
							// other control is hosted as it is and leaves activeReportSlot
							// unchanged.
							if (control is IReportControl) {
								this.Text = Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "PreparingDataForReport", "Preparing data for report...");
								(control as IReportControl).PrepareData();

								// Data preparation comes first, then the slot is fetched and
								// rendered, and the title names each stage in turn.
								this.Text = Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Rendering", "Rendering...");
								// RenderReport works on the activeReportSlot field, so the field
								// must be set before the call. It also decides the state of the
								// two buttons at the end.
								activeReportSlot = (control as IReportControl).GetReportSlot();

								RenderReport();

							}
							this.Text = oldFormText;
							// Fill docking makes the control take the whole hostPanel below the
							// description label.
							control.Dock = DockStyle.Fill;
							// Caching on the tag lets later selections of this node skip creation
							// and data preparation.
							tag.Control = control;
						} else {
							// The slot is fetched again for a cached control because
							// activeReportSlot may still point at the slot of the previously shown
							// sample.
							activeReportSlot = (control as IReportControl).GetReportSlot();
							// Only a slot with no Document is prepared again; one that already
							// holds a document is shown as it was left.
							if(activeReportSlot != null && activeReportSlot.Document == null) {
								this.RenderReport();
							}
						}

						// hostPanel holds at most one control, at index 0: the current sample. The
						// swap below happens only when the chosen control differs from the hosted
						// one, so an unchanged selection does not remove and re-add it.
						Control ctl = null;
						if(hostPanel.Controls.Count != 0) {
							ctl = hostPanel.Controls[0];
						}
						if(ctl != control) {
							if(ctl != null) {
								// Remove detaches the old control without disposing it, so it
								// stays cached on its tag and is ready for its next selection.
								hostPanel.Controls.Remove(ctl);
							}
							hostPanel.Controls.Add(control);
						}
					} else {
						// For a section node, the current sample is taken out of view so only the
						// description shows; activeReportSlot keeps its value.
						if(hostPanel.Controls.Count != 0) {
							hostPanel.Controls.RemoveAt(0);
						}
					}
				}
			} finally {
				Cursor = Cursors.Default;
			}

			// These lines run after the try/finally, so an exception above skips them. Both
			// buttons are enabled exactly when some report slot has been set; section nodes and
			// non-report controls leave the previous slot, and thus the previous button state, in
			// place.
			PreviewInWindowButton.Enabled = (activeReportSlot != null);
			DesignTemplateButton.Enabled = (activeReportSlot != null);
		}

		/// <summary>
		/// Prepares the report held by activeReportSlot and does nothing when there is none. It
		/// runs after a new sample control is created, when a cached sample's slot has no document,
		/// and after the template designer step.
		/// </summary>
		private void RenderReport() {
			if (activeReportSlot != null) {
				try {
					// Set on every call because activeReportSlot changes from sample to sample,
					// and each slot's manager needs this form as its OwnerForm.
					activeReportSlot.Manager.OwnerForm = this;
					// Removing before adding keeps exactly one subscription, because RenderReport
					// runs again for the same slot after design or re-selection; removing a
					// handler that is not subscribed does nothing. A plain += would stack
					// handlers.
					activeReportSlot.RenderingError -= this.activeReportSlot_RenderingError;
					activeReportSlot.RenderingError += this.activeReportSlot_RenderingError;
					activeReportSlot.Prepare();
				}
				catch (Exception e) {					
					// Any exception from preparation is shown as its message in an error box, and
					// control returns normally to treeView1_AfterSelect or
					// DesignTemplateBtn_Click, so the sample stays hosted.
					MessageBox.Show(e.Message, "Report Sharp-Shooter", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Marks every RenderingError raised by the active slot as handled, whatever the error;
		/// what the slot does after a handled error is decided inside the reporting library.
		/// </summary>
		private void activeReportSlot_RenderingError(object sender, GarteTo.Reporting.Components.RenderingErrorEventArgs e) {
			e.Handled = true;
		}

		/// <summary>
		/// Closing the main form ends Application.Run in Main and with it the program.
		/// </summary>
		private void CloseButton_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// The label text is the site address, and Utilites.OpenFile hands it to the default
		/// handler, which opens it in the default browser. The designer gives this label no localization binding, so its
		/// text stays the address in every language.
		/// </summary>
		private void siteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Utilites.OpenFile(siteLinkLabel.Text);
		}

		/// <summary>
		/// Opens the active report in a separate, maximized, modal window. The same slot is passed
		/// in, so the preview shows the report prepared for the hosted view. The using block
		/// disposes the window once the dialog closes. The button is disabled while no slot is set,
		/// and the null check covers any other call.
		/// </summary>
		private void PreviewInWindowBtn_Click(object sender, EventArgs e) {
			if (activeReportSlot != null) {
				using (GarteTo.Reporting.View.PreviewForm form = new GarteTo.Reporting.View.PreviewForm(activeReportSlot)) {
					form.WindowState = FormWindowState.Maximized;
					form.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Opens the slot's template designer, then prepares the report again so the hosted view
		/// shows the template as it stands after the designer step. RenderReport repeats the
		/// error-handler wiring, and its remove-then-add keeps it to a single subscription.
		/// </summary>
		private void DesignTemplateBtn_Click(object sender, EventArgs e) {
			if (activeReportSlot != null) {
				activeReportSlot.DesignTemplate();
				RenderReport();
			}
		}

		/// <summary>
		/// Takes the same path as the startup prompt: only OK rebuilds the tree and reselects the
		/// current position by its index path.
		/// </summary>
		private void LanguageButton_Click(object sender, EventArgs e) {
			SelectLanguage();
		}
	}
}
