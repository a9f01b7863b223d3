/*
 * Fills an ADO.NET table with sales rows when the control loads and charts them. The table sits in
 * dataSet1. bindingSource1 points at the set, and salesByYearsBindingSource selects its
 * "SalesByYears" member. chartDataSource1 exposes that binding source to the viewer under the name
 * "Data". The table is empty until OnLoad adds the rows, so the viewer is reloaded after that.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Drawing;
using GarteTo.Charts.Drawing.Style;

namespace GarteTo.Examples.Charts.DataSources
{
	#region UserControl
    public class AdoDataSource : BaseUserControl
    {
		private System.Data.DataColumn Sales;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private System.Data.DataColumn Date;
		private System.Data.DataTable SalesByYears;
		private System.Data.DataSet dataSet1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.BindingSource salesByYearsBindingSource;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.ComponentModel.IContainer components;

        public AdoDataSource()
        {
			InitializeComponent();
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// BeginInit and EndInit bracket the setup of the table, data set and binding sources, so
		/// the columns can be added to the table before their names and types are set.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdoDataSource));
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // chartDataSource
            // 
            this.chartDataSource.DataSource = this.SalesByYears;
            this.chartDataSource.DataSourceName = "ChartDataSource";
            // 
            // SalesByYears
            // 
            this.SalesByYears.Columns.AddRange(new System.Data.DataColumn[] {
            this.Sales,
            this.Date});
            this.SalesByYears.TableName = "SalesByYears";
            // 
            // Sales
            // 
            this.Sales.ColumnName = "Sales";
            this.Sales.DataType = typeof(double);
            // 
            // Date
            // 
            this.Date.ColumnName = "Date";
            this.Date.DataType = typeof(System.DateTime);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.SalesByYears});
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
                         this.chartDataSource1} );
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 440);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 1;
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.salesByYearsBindingSource;
            this.chartDataSource1.DataSourceName = "Data";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.dataSet1;
            this.bindingSource1.Position = 0;
            // 
            // salesByYearsBindingSource
            // 
            this.salesByYearsBindingSource.DataMember = "SalesByYears";
            this.salesByYearsBindingSource.DataSource = this.bindingSource1;
            // 
            // AdoDataSource
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "AdoDataSource";
            this.Size = new System.Drawing.Size(592, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
            this.ResumeLayout(false);
		}

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Each row's values follow the column order, Sales then Date. Two rows share March
			// 2005 and stay separate rows.
			SalesByYears.Rows.Add( new object[2] { ( double ) 50, new DateTime( 2003, 11, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 75, new DateTime( 2003, 12, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 80, new DateTime( 2004, 3, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 110, new DateTime( 2004, 4, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 250, new DateTime( 2005, 1, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 200, new DateTime( 2005, 2, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 180, new DateTime( 2005, 3, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 70, new DateTime( 2005, 3, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 270, new DateTime( 2006, 1, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 230, new DateTime( 2006, 2, 1 ) } );
			SalesByYears.Rows.Add( new object[2] { ( double ) 240, new DateTime( 2006, 3, 1 ) } );

			// Reload is called only after all rows are added, so the chart is rebuilt from the
			// filled table.
			chartViewer1.Reload();

			base.OnLoad (e);
		}
	}
	#endregion
}
