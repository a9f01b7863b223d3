/*
 * Shows a chart bound to an editable DataTable of Argument and Value rows, with the same table in
 * a DataGrid beside a picture. On load it adds five sample rows, registers the table with the
 * chart viewer under the name "Table" and tells the chart to reset its data sources. After that,
 * every row change or deletion in the table, including edits made in the grid, triggers the same
 * reset, so the chart follows the table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	public class AggregateDataSource : BaseUserControl
	{
		#region [Members]
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTable1;
		/// <summary>
		/// Argument rejects DBNull and defaults to "", and Value is a double that defaults to 0, so
		/// new grid rows always hold valid data.
		/// </summary>
		private System.Data.DataColumn argumentColumn;
		private System.Data.DataColumn valueColumn;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.ComponentModel.Container components = null;
		#endregion

		#region [Constructor]
		public AggregateDataSource()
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
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AggregateDataSource));
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataTable1 = new System.Data.DataTable();
			this.argumentColumn = new System.Data.DataColumn();
			this.valueColumn = new System.Data.DataColumn();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.dataSet1 = new System.Data.DataSet();
			this.bottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// bottomPanel
			// 
			this.bottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bottomPanel.Controls.Add(this.dataGrid1);
			this.bottomPanel.Controls.Add(this.pictureBox1);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 400);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(592, 168);
			this.bottomPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.AllowNavigation = false;
			this.dataGrid1.AllowSorting = false;
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataTable1;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.FlatMode = true;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(360, 0);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(230, 166);
			this.dataGrid1.TabIndex = 4;
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.argumentColumn,
																			  this.valueColumn});
			this.dataTable1.TableName = "Table1";
			this.dataTable1.RowDeleted += new System.Data.DataRowChangeEventHandler(this.dataTable1_RowDeleted);
			this.dataTable1.RowChanged += new System.Data.DataRowChangeEventHandler(this.dataTable1_RowChanged);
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
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(360, 166);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 400);
			this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}" +
				"";
			this.chartViewer1.TabIndex = 3;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable1});
			// 
			// AggregateDataSource
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Name = "AggregateDataSource";
			this.Size = new System.Drawing.Size(592, 568);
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
			this.chartViewer1.RunDesigner();
		}
		#endregion

		#region [MainMethods]

		#region [HelperMethods]
		private void InitDataSet()
		{
			// Arguments repeat: A has 4, 2 and 3, and B has 7 and 6. Each Add raises RowChanged,
			// which resets the chart before the table is registered.
			dataTable1.Rows.Add(new object[] {"A", 4});
			dataTable1.Rows.Add(new object[] {"B", 7});
			dataTable1.Rows.Add(new object[] {"A", 2});
			dataTable1.Rows.Add(new object[] {"B", 6});
			dataTable1.Rows.Add(new object[] {"A", 3});
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			InitDataSet();
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(dataTable1, "Table"));
			// This reset runs after registering the table, so the chart reads the rows added
			// above.
			ResethartDataSources();
		}

		private void dataTable1_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			ResethartDataSources();
		}

		private void dataTable1_RowDeleted(object sender, DataRowChangeEventArgs e)
		{
			ResethartDataSources();
		}

		/// <summary>
		/// Does nothing while the viewer has no chart.
		/// </summary>
		private void ResethartDataSources()
		{
			GarteTo.Charts.Chart chart = chartViewer1.Chart;
			if (chart!=null)
				chart.ResetDataSources();
		}
		#endregion

		#endregion
	}
}
