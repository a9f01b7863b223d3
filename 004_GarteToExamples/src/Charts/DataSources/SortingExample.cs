/*
 * Shows series sorting and value sorting on a chart bound to a small table held in memory. On load
 * the control localizes its UI and fills both drop-downs with the names of SortingType. It then
 * adds six sample rows, registers the table with the viewer as a data source named "Table", and
 * resets the chart's data sources. Changing either drop-down looks up the series named "Series1"
 * and sets its SeriesSortingType or its SortingType to the chosen name. If the chart or that
 * series is missing, the change does nothing. The grid under the chart is bound to the same table.
 */
using System;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.Charts.DataSources
{
	public class SortingExample : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.ComboBox valuesComboBox;
		private System.Windows.Forms.Label ValuesLabel;
		private System.Windows.Forms.ComboBox seriesSortComboBox;
		private System.Windows.Forms.Label seriesSortLabel;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn argumentColumn;
		private System.Data.DataColumn valueColumn;
		private System.Data.DataColumn splitterColumn;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.ComponentModel.IContainer components;

		public SortingExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SortingExample));
			this.topPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.seriesSortLabel = new System.Windows.Forms.Label();
			this.valuesComboBox = new System.Windows.Forms.ComboBox();
			this.seriesSortComboBox = new System.Windows.Forms.ComboBox();
			this.ValuesLabel = new System.Windows.Forms.Label();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataTable1 = new System.Data.DataTable();
			this.argumentColumn = new System.Data.DataColumn();
			this.valueColumn = new System.Data.DataColumn();
			this.splitterColumn = new System.Data.DataColumn();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.dataSet1 = new System.Data.DataSet();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			this.topPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.tableLayoutPanel1);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.topPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(600, 40);
			this.topPanel.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.seriesSortLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.valuesComboBox, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.seriesSortComboBox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.ValuesLabel, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 40);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// seriesSortLabel
			// 
			this.seriesSortLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.seriesSortLabel.AutoSize = true;
			this.seriesSortLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lp.SetLocalization(this.seriesSortLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
				new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "SeriesSort", "Text", "Series sorting")}));
			this.seriesSortLabel.Location = new System.Drawing.Point(3, 13);
			this.seriesSortLabel.Name = "seriesSortLabel";
			this.seriesSortLabel.Size = new System.Drawing.Size(56, 13);
			this.seriesSortLabel.TabIndex = 4;
			this.seriesSortLabel.Text = "Series sort";
			// 
			// valuesComboBox
			// 
			this.valuesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.valuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lp.SetLocalization(this.valuesComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.valuesComboBox.Location = new System.Drawing.Point(280, 9);
			this.valuesComboBox.Name = "valuesComboBox";
			this.valuesComboBox.Size = new System.Drawing.Size(144, 21);
			this.valuesComboBox.TabIndex = 7;
			this.valuesComboBox.SelectedIndexChanged += new System.EventHandler(this.valuesComboBox_SelectedIndexChanged);
			// 
			// seriesSortComboBox
			// 
			this.seriesSortComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.seriesSortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lp.SetLocalization(this.seriesSortComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.seriesSortComboBox.Location = new System.Drawing.Point(65, 9);
			this.seriesSortComboBox.Name = "seriesSortComboBox";
			this.seriesSortComboBox.Size = new System.Drawing.Size(144, 21);
			this.seriesSortComboBox.TabIndex = 5;
			this.seriesSortComboBox.SelectedIndexChanged += new System.EventHandler(this.seriesSortComboBox_SelectedIndexChanged);
			// 
			// ValuesLabel
			// 
			this.ValuesLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ValuesLabel.AutoSize = true;
			this.ValuesLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lp.SetLocalization(this.ValuesLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
				new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ValuesSort", "Text", "Sorting value")}));
			this.ValuesLabel.Location = new System.Drawing.Point(215, 13);
			this.ValuesLabel.Name = "ValuesLabel";
			this.ValuesLabel.Size = new System.Drawing.Size(59, 13);
			this.ValuesLabel.TabIndex = 6;
			this.ValuesLabel.Text = "Values sort";
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.dataGrid1);
			this.bottomPanel.Controls.Add(this.pictureBox1);
			this.bottomPanel.Controls.Add(this.splitter2);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.bottomPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.bottomPanel.Location = new System.Drawing.Point(0, 400);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(600, 168);
			this.bottomPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataTable1;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.lp.SetLocalization(this.dataGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.dataGrid1.Location = new System.Drawing.Point(344, 3);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.PreferredColumnWidth = 65;
			this.dataGrid1.Size = new System.Drawing.Size(256, 165);
			this.dataGrid1.TabIndex = 4;
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
				this.argumentColumn,
				this.valueColumn,
				this.splitterColumn});
			this.dataTable1.TableName = "Table1";
			// 
			// argumentColumn
			// 
			this.argumentColumn.AllowDBNull = false;
			this.argumentColumn.ColumnName = "Argument";
			this.argumentColumn.DefaultValue = "";
			// 
			// valueColumn
			// 
			this.valueColumn.AllowDBNull = false;
			this.valueColumn.ColumnName = "Value";
			this.valueColumn.DataType = typeof(double);
			this.valueColumn.DefaultValue = 0;
			// 
			// splitterColumn
			// 
			this.splitterColumn.AllowDBNull = false;
			this.splitterColumn.ColumnName = "Splitter";
			this.splitterColumn.DefaultValue = "";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.lp.SetLocalization(this.pictureBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.pictureBox1.Location = new System.Drawing.Point(0, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(344, 165);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitter2.Location = new System.Drawing.Point(0, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(600, 3);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.chartViewer1.Location = new System.Drawing.Point(0, 40);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(600, 360);
			this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACR" +
				"AACDAACHAACOAA}";
			this.chartViewer1.TabIndex = 3;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
				this.dataTable1});
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// SortingExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.topPanel);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "SortingExample";
			this.Size = new System.Drawing.Size(600, 568);
			this.topPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.bottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Rows are Argument, Value and Splitter. The values 4, 7, 2, 6, 3 and 7 include a tie at 7
		/// (B and F), and the Splitter column reads A, A, B, B, B, C.
		/// </summary>
		private void InitDataSet()
		{
			dataTable1.Rows.Add(new object[] { "A", 4, "A" });
			dataTable1.Rows.Add(new object[] { "B", 7, "A" });
			dataTable1.Rows.Add(new object[] { "C", 2, "B" });
			dataTable1.Rows.Add(new object[] { "D", 6, "B" });
			dataTable1.Rows.Add(new object[] { "E", 3, "B" });
			dataTable1.Rows.Add(new object[] { "F", 7, "C" });
		}

		/// <summary>
		/// Each item keeps the enum member name, which the handlers parse back to a value, and a
		/// display text looked up under "Chart.Enums" with the name passed as the third argument.
		/// </summary>
		private void FillEnum(Type enumType, ComboBox comboBox)
		{
			comboBox.Items.Clear();
			foreach (string name in Enum.GetNames(enumType))
			{
				comboBox.Items.Add(new EnumValue(name, Language.CurrentLanguage.GetString("Chart.Enums", name, name)));
			}
			// Setting SelectedIndex from -1 to 0 raises SelectedIndexChanged, so the first option
			// is applied to the series at once.
			if (comboBox.Items.Count > 0)
				comboBox.SelectedIndex = 0;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			lp.Localize();
			// Filling the drop-downs comes before the rows and the data source are added, so the
			// first sorting choices are applied to the series before the table is bound.
			FillEnum(typeof(SortingType), seriesSortComboBox);
			FillEnum(typeof(SortingType), valuesComboBox);
			InitDataSet();
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(dataTable1, "Table"));
			// Reset is called after the table is registered so that the chart picks up the new
			// data source.
			ResethartDataSources();
		}

		/// <summary>
		/// Returns null if the viewer has no chart, if no element is named "Series1", or if that
		/// element is not a Series, because the "as" cast yields null.
		/// </summary>
		private Series GetSeries()
		{
			Series series = null;
			Chart chart = chartViewer1.Chart;
			if (chart != null)
				series = chart.GetByName("Series1") as Series;
			return series;
		}

		private void seriesSortComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Series series = GetSeries();
			if (series != null)
				series.SeriesSortingType = (SortingType)Enum.Parse(typeof(SortingType), ((EnumValue)seriesSortComboBox.SelectedItem).Name);
		}

		private void valuesComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Series series = GetSeries();
			if (series != null)
				series.SortingType = (SortingType)Enum.Parse(typeof(SortingType), ((EnumValue)valuesComboBox.SelectedItem).Name);
		}

		private void ResethartDataSources()
		{
			// Skipped when the viewer has not loaded a chart.
			Chart chart = chartViewer1.Chart;
			if (chart != null)
				chart.ResetDataSources();
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
		}
	}
}
