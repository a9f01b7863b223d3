/*
 * A sample control that lets the user change how the legend of a chart, loaded from a resource
 * stream, is docked, styled, split into columns and filled. On load it localizes the labels, fills
 * the two combo boxes with the names of the DockingType and DockingStyle enums, checks the
 * show-values box and selects Triple and TransparentVariable. Each control's change event finds
 * the chart element named "Legend1", or the series "Series1" and "Series2", and writes the chosen
 * value into it. When the chart or the element is missing, the change is dropped without error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class Legend : BaseUserControl
	{
		#region [Members]
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Panel leftPanel;
		private System.Windows.Forms.Panel bottomPanel;
		/// <summary>
		/// Holds the chart that every handler edits, found by element name through its Chart
		/// property.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.ComboBox dockingTypeComboBox;
		private System.Windows.Forms.ComboBox dockingStyleComboBox;
		private System.Windows.Forms.Label dockingTypeLabel;
		private System.Windows.Forms.Label dockingStyleLabel;
		private System.Windows.Forms.CheckBox showValuesCheckBox;
		private System.Windows.Forms.Label columnsCountLabels;
		private System.Windows.Forms.NumericUpDown columnsCountNumericUpDown;
		/// <summary>
		/// Applies the localization binds set in InitializeComponent when OnLoad calls Localize.
		/// </summary>
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.ComponentModel.IContainer components;
		#endregion

		#region [Constructor]
		public Legend()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region [Vars]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();

			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Legend));
			this.topPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.dockingTypeLabel = new System.Windows.Forms.Label();
			this.columnsCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.dockingTypeComboBox = new System.Windows.Forms.ComboBox();
			this.columnsCountLabels = new System.Windows.Forms.Label();
			this.dockingStyleLabel = new System.Windows.Forms.Label();
			this.showValuesCheckBox = new System.Windows.Forms.CheckBox();
			this.dockingStyleComboBox = new System.Windows.Forms.ComboBox();
			this.leftPanel = new System.Windows.Forms.Panel();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			this.topPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.columnsCountNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.tableLayoutPanel1);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.topPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																															   }));
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(512, 56);
			this.topPanel.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.dockingTypeLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.columnsCountNumericUpDown, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.dockingTypeComboBox, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.columnsCountLabels, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.dockingStyleLabel, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.showValuesCheckBox, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.dockingStyleComboBox, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																																					 }));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(512, 56);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// dockingTypeLabel
			// 
			this.dockingTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.dockingTypeLabel.AutoSize = true;
			this.dockingTypeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lp.SetLocalization(this.dockingTypeLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																																new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "DockingType", "Text", "Docking type")}));
			this.dockingTypeLabel.Location = new System.Drawing.Point(16, 15);
			this.dockingTypeLabel.Name = "dockingTypeLabel";
			this.dockingTypeLabel.Size = new System.Drawing.Size(70, 13);
			this.dockingTypeLabel.TabIndex = 2;
			this.dockingTypeLabel.Text = "Docking type";
			// 
			// columnsCountNumericUpDown
			// 
			this.columnsCountNumericUpDown.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.columnsCountNumericUpDown.AutoSize = false;
			this.lp.SetLocalization(this.columnsCountNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																																		   }));
			this.columnsCountNumericUpDown.Location = new System.Drawing.Point(298, 4);
			this.columnsCountNumericUpDown.Maximum = new System.Decimal(new int[] {
																					  10,
																					  0,
																					  0,
																					  0});
			this.columnsCountNumericUpDown.Minimum = new System.Decimal(new int[] {
																					  1,
																					  0,
																					  0,
																					  0});
			this.columnsCountNumericUpDown.MinimumSize = new System.Drawing.Size(40, 0);
			this.columnsCountNumericUpDown.Name = "columnsCountNumericUpDown";
			this.columnsCountNumericUpDown.Size = new System.Drawing.Size(40, 20);
			this.columnsCountNumericUpDown.TabIndex = 6;
			this.columnsCountNumericUpDown.Value = new System.Decimal(new int[] {
																					1,
																					0,
																					0,
																					0});
			this.columnsCountNumericUpDown.ValueChanged += new System.EventHandler(this.columnsCountNumericUpDown_ValueChanged);
			// 
			// dockingTypeComboBox
			// 
			this.dockingTypeComboBox.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dockingTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lp.SetLocalization(this.dockingTypeComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																																}));
			this.dockingTypeComboBox.Location = new System.Drawing.Point(3, 31);
			this.dockingTypeComboBox.Name = "dockingTypeComboBox";
			this.dockingTypeComboBox.Size = new System.Drawing.Size(96, 21);
			this.dockingTypeComboBox.TabIndex = 0;
			this.dockingTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.dockingTypeComboBox_SelectedIndexChanged);
			// 
			// columnsCountLabels
			// 
			this.columnsCountLabels.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.columnsCountLabels.AutoSize = true;
			this.lp.SetLocalization(this.columnsCountLabels, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																																 new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ColumnsCount", "Text", "Columns count")}));
			this.columnsCountLabels.Location = new System.Drawing.Point(215, 7);
			this.columnsCountLabels.Name = "columnsCountLabels";
			this.columnsCountLabels.Size = new System.Drawing.Size(77, 13);
			this.columnsCountLabels.TabIndex = 5;
			this.columnsCountLabels.Text = "Columns count";
			// 
			// dockingStyleLabel
			// 
			this.dockingStyleLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.dockingStyleLabel.AutoSize = true;
			this.dockingStyleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lp.SetLocalization(this.dockingStyleLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																																 new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "DockingStyle", "Text", "Docking Style")}));
			this.dockingStyleLabel.Location = new System.Drawing.Point(112, 15);
			this.dockingStyleLabel.Name = "dockingStyleLabel";
			this.dockingStyleLabel.Size = new System.Drawing.Size(73, 13);
			this.dockingStyleLabel.TabIndex = 3;
			this.dockingStyleLabel.Text = "Docking Style";
			// 
			// showValuesCheckBox
			// 
			this.showValuesCheckBox.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.showValuesCheckBox.AutoSize = true;
			this.showValuesCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lp.SetLocalization(this.showValuesCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																																 new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ShowValues", "Text", "Show values")}));
			this.showValuesCheckBox.Location = new System.Drawing.Point(199, 33);
			this.showValuesCheckBox.Name = "showValuesCheckBox";
			this.showValuesCheckBox.Size = new System.Drawing.Size(93, 18);
			this.showValuesCheckBox.TabIndex = 4;
			this.showValuesCheckBox.Text = "Show values";
			this.showValuesCheckBox.CheckedChanged += new System.EventHandler(this.showValuesCheckBox_CheckedChanged);
			// 
			// dockingStyleComboBox
			// 
			this.dockingStyleComboBox.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dockingStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lp.SetLocalization(this.dockingStyleComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																																  }));
			this.dockingStyleComboBox.Location = new System.Drawing.Point(105, 31);
			this.dockingStyleComboBox.Name = "dockingStyleComboBox";
			this.dockingStyleComboBox.Size = new System.Drawing.Size(88, 21);
			this.dockingStyleComboBox.TabIndex = 1;
			this.dockingStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.dockingStyleComboBox_SelectedIndexChanged);
			// 
			// leftPanel
			// 
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.lp.SetLocalization(this.leftPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																															}));
			this.leftPanel.Location = new System.Drawing.Point(464, 56);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new System.Drawing.Size(48, 424);
			this.leftPanel.TabIndex = 1;
			// 
			// bottomPanel
			// 
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.bottomPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																																 }));
			this.bottomPanel.Location = new System.Drawing.Point(0, 440);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(464, 40);
			this.bottomPanel.TabIndex = 2;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																															  }));
			this.chartViewer1.Location = new System.Drawing.Point(0, 56);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(464, 384);
			this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}" +
				"";
			this.chartViewer1.TabIndex = 3;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																															}));
			// 
			// Legend
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.leftPanel);
			this.Controls.Add(this.topPanel);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
																																														 }));
			this.Name = "Legend";
			this.Size = new System.Drawing.Size(512, 480);
			this.topPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.columnsCountNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			// Hands the designer request on to the chart viewer, so the chart shown here is what
			// gets edited.
			this.chartViewer1.RunDesigner();
		}
		#endregion

		#region [MainMethods]

		#region [HelperMethods]
		/// <summary>
		/// Each item keeps the enum name for parsing and shows the text from the "Chart.Enums"
		/// table, with the name itself as the fallback. Setting index 0 raises
		/// SelectedIndexChanged, so the legend takes the first enum value at once. An enum with no
		/// names leaves the box empty and unselected.
		/// </summary>
		private void FillEnum(Type enumType, ComboBox comboBox)
		{
			comboBox.Items.Clear();
			string[] enumValues = System.Enum.GetNames(enumType);
			foreach (string enumValue in enumValues)
			{
				comboBox.Items.Add(new EnumValue(enumValue, GarteTo.Framework.Localization.Language.CurrentLanguage.GetString("Chart.Enums", enumValue, enumValue)));
			}
			if (comboBox.Items.Count > 0)
				comboBox.SelectedIndex = 0;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			//Localize
			lp.Localize();
			FillEnum(typeof (GarteTo.Charts.DockingType), dockingTypeComboBox);
			FillEnum(typeof (GarteTo.Charts.DockingStyle), dockingStyleComboBox);
			// Checked starts false, so this raises CheckedChanged and both series switch to
			// ValueName.
			showValuesCheckBox.Checked = true;
			// The items are EnumValues in the order of the enum's names, so the index of the name
			// selects the legend's docking.
			dockingTypeComboBox.SelectedIndex = Array.IndexOf(Enum.GetNames(typeof(GarteTo.Charts.DockingType)), GarteTo.Charts.DockingType.Triple.ToString());
			// The name comes from the enum itself, so IndexOf finds it and never returns -1 here.
			dockingStyleComboBox.SelectedIndex = Array.IndexOf(Enum.GetNames(typeof(GarteTo.Charts.DockingStyle)), GarteTo.Charts.DockingStyle.TransparentVariable.ToString());
		}

		/// <summary>
		/// Returns null when the viewer has no chart, when no element is named "Legend1", or when
		/// that element is not a Legend.
		/// </summary>
		private GarteTo.Charts.Legend GetLegend()
		{
			GarteTo.Charts.Legend legend = null;
			GarteTo.Charts.Chart chart = chartViewer1.Chart;
			if (chart!=null)
				legend = chart.GetByName("Legend1") as GarteTo.Charts.Legend;
			return legend;
		}

		#endregion

		#region [EventHandlers]
		private void dockingTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			GarteTo.Charts.Legend legend = GetLegend();
			// Name holds the enum name added by FillEnum, so the case-sensitive parse matches it
			// exactly.
			if (legend!=null && dockingTypeComboBox.SelectedItem!=null)
				legend.DockingType = (GarteTo.Charts.DockingType)Enum.Parse(typeof(GarteTo.Charts.DockingType), ((EnumValue)dockingTypeComboBox.SelectedItem).Name, false);
		}

		private void dockingStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			GarteTo.Charts.Legend legend = GetLegend();
			if (legend!=null && dockingStyleComboBox.SelectedItem!=null)
				legend.DockingStyle = (GarteTo.Charts.DockingStyle)Enum.Parse(typeof(GarteTo.Charts.DockingStyle), ((EnumValue)dockingStyleComboBox.SelectedItem).Name, false);
		}

		private void showValuesCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Checked shows value and name in the legend; unchecked shows the name only.
			GarteTo.Charts.DisplayingInLegendType displayingType = 
				showValuesCheckBox.Checked ? GarteTo.Charts.DisplayingInLegendType.ValueName : GarteTo.Charts.DisplayingInLegendType.NameOnly;
			GarteTo.Charts.Chart chart = chartViewer1.Chart;
			if (chart!=null) 
			{
				// Each series is looked up on its own, so a missing one is skipped without
				// affecting the other.
				GarteTo.Charts.Series series = chart.GetByName("Series1") as GarteTo.Charts.Series;
				if (series!=null)
					series.DisplayingInLegendType = displayingType;
				series = chart.GetByName("Series2") as GarteTo.Charts.Series;
				if (series!=null)
					series.DisplayingInLegendType = displayingType;
			}
		}

		private void columnsCountNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			GarteTo.Charts.Legend legend = GetLegend();
			// Value is limited to 1 through 10 with no decimals, so the int cast loses nothing.
			if (legend!=null)
				legend.ColumnsCount = (int)columnsCountNumericUpDown.Value;
		}
		#endregion

		#endregion
	}
}
