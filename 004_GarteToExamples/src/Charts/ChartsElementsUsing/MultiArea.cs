/*
 * Shows a sales chart in a ChartViewer whose layout comes from the "chartViewer1.ChartStream"
 * resource. Its data path is dataSet1, then bindingSource1, then salesByYearsBindingSource (member
 * "SalesByYears"), then chartDataSource1, which is registered with the viewer under the name
 * "Data". OnLoad fills the table and then reloads the viewer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GarteTo.Charts;


namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
  public class MultiArea : BaseUserControl
    {
      private System.Data.DataSet dataSet1;
      private System.Data.DataColumn Sales;
      /// <summary>
      /// The column order set in InitializeComponent is Sales (double), then Date (DateTime), and
      /// Rows.Add values follow that order.
      /// </summary>
      private System.Data.DataTable SalesByYears;
      private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
      private System.Data.DataColumn Date;
      private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
      private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
      private System.Windows.Forms.BindingSource salesByYearsBindingSource;
      private System.Windows.Forms.BindingSource bindingSource1;
      private System.ComponentModel.IContainer components;

      public MultiArea()
      {
        InitializeComponent();
      }

      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
          {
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
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiArea));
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
          this.Sales.DataType = typeof(System.Double);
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
            this.chartDataSource1});
          this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.chartViewer1.Location = new System.Drawing.Point(0, 0);
          this.chartViewer1.Name = "chartViewer1";
          this.chartViewer1.Size = new System.Drawing.Size(592, 440);
          this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACD" +
            "AACHAACOAA}";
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
          // MultiArea
          // 
          this.Controls.Add(this.chartViewer1);
          this.Name = "MultiArea";
          this.Size = new System.Drawing.Size(592, 440);
          ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
          this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Starts an external designer to edit a chart
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

      	protected override void OnLoad(EventArgs e)
      	{
					// Each row gives a Sales value, then a Date. For example, this row sets Sales
					// to 50 and Date to 1 November 2003.
					SalesByYears.Rows.Add(50, new DateTime(2003,11,1));
					SalesByYears.Rows.Add(75, new DateTime(2003, 12, 1));
					SalesByYears.Rows.Add(80, new DateTime(2004, 3, 1));
					SalesByYears.Rows.Add(110, new DateTime(2004, 4, 1));
					SalesByYears.Rows.Add(250, new DateTime(2005, 1, 1));
					SalesByYears.Rows.Add(200, new DateTime(2005, 2, 1));
					SalesByYears.Rows.Add(180, new DateTime(2005, 3, 1));
					// This row has the same date as the row before it. The table has no key, so
					// both rows are kept.
					SalesByYears.Rows.Add(70, new DateTime(2005, 3, 1));
					SalesByYears.Rows.Add(270, new DateTime(2006, 1, 1));
					SalesByYears.Rows.Add(230, new DateTime(2006, 2, 1));
					SalesByYears.Rows.Add(240, new DateTime(2006, 3, 1));
					// Reload is called after the rows are added, so the viewer draws the filled
					// table.
					chartViewer1.Reload();
					
					base.OnLoad(e);
      	}
    }

}
