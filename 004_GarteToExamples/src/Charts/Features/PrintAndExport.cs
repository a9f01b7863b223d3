/*
 * Fills a sales table in code when the control loads and shows it in a chart that two buttons can
 * print or save as an image. Rows in SalesByYears inside dataSet1 pass through bindingSource1 and
 * salesByYearsBindingSource, which selects the SalesByYears member, into chartDataSource1, named
 * Data. That is the only source added to chartViewer1. OnLoad adds the rows, localizes the texts
 * and reloads the viewer, in that order.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.Features
{
    public class PrintAndExport : GarteTo.Examples.Charts.BaseUserControl
	{
		private System.Data.DataSet dataSet1;
		private System.Data.DataColumn Sales;
		private System.Data.DataTable SalesByYears;
		/// <summary>
		/// This source points straight at SalesByYears but is never added to
		/// chartViewer1.DataSources.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private System.Data.DataColumn Date;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.GroupBox groupBox1;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Button exportButton;
		private System.Windows.Forms.Button printButton;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource salesByYearsBindingSource;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components;

		public PrintAndExport()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintAndExport));
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.printButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
            this.SuspendLayout();
            this.chartDataSource.DataSource = this.SalesByYears;
            this.chartDataSource.DataSourceName = "ChartDataSource";
            this.lp.SetLocalization(this.chartDataSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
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
            this.chartDataSource1.DataSource = this.salesByYearsBindingSource;
            this.chartDataSource1.DataSourceName = "Data";
            this.lp.SetLocalization(this.chartDataSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
        new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "PrintAndExport", "Text", "Print and export")}))));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Print and export";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.printButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.exportButton, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(586, 37);
            this.tableLayoutPanel1.TabIndex = 2;
            //
            // printButton
            //
            this.printButton.AutoSize = true;
            this.printButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.printButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
        new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Print", "Text", "Print")}))));
            this.printButton.Location = new System.Drawing.Point(3, 3);
            this.printButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(75, 22);
            this.printButton.TabIndex = 0;
            this.printButton.Text = "Print";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            //
            // exportButton
            //
            this.exportButton.AutoSize = true;
            this.exportButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.exportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.exportButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
        new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Export", "Text", "Export")}))));
            this.exportButton.Location = new System.Drawing.Point(84, 3);
            this.exportButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(75, 22);
            this.exportButton.TabIndex = 1;
            this.exportButton.Text = "Export";
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            //
            // chartViewer1
            //
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            this.chartViewer1.Location = new System.Drawing.Point(0, 56);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 384);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
                "EAACRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 1;
            //
            // lp
            //
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            //
            // bindingSource1
            //
            this.bindingSource1.DataSource = this.dataSet1;
            this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            this.bindingSource1.Position = 0;
            //
            // salesByYearsBindingSource
            //
            this.salesByYearsBindingSource.DataMember = "SalesByYears";
            this.salesByYearsBindingSource.DataSource = this.bindingSource1;
            this.lp.SetLocalization(this.salesByYearsBindingSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            //
            // PrintAndExport
            //
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            this.Name = "PrintAndExport";
            this.Size = new System.Drawing.Size(592, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion 

        public override void RunDesigner() {
            chartViewer1.RunDesigner();
        }
    
        protected override void OnLoad(System.EventArgs e) 
		{		
			// Each array follows the column order Sales then Date; the int values go into the
			// double Sales column. Two rows share one date (180 and 70) and stay separate rows.
			SalesByYears.Rows.Add( new object[]{ 50, new DateTime(2003, 11, 1)});
			SalesByYears.Rows.Add( new object[]{ 75, new DateTime(2003, 12, 1)} );
			SalesByYears.Rows.Add( new object[]{ 80, new DateTime(2004, 3, 1)} );
			SalesByYears.Rows.Add( new object[]{ 110, new DateTime(2004, 4, 1)} );
			SalesByYears.Rows.Add( new object[]{ 250, new DateTime(2005, 1, 1)} );
			SalesByYears.Rows.Add( new object[]{ 200, new DateTime(2005, 2, 1)} );
			SalesByYears.Rows.Add( new object[]{ 180, new DateTime(2005, 3, 1)} );
			SalesByYears.Rows.Add( new object[]{ 70, new DateTime(2005, 3, 1)} );
			SalesByYears.Rows.Add( new object[]{ 270, new DateTime(2006, 1, 1)} );
			SalesByYears.Rows.Add( new object[]{ 230, new DateTime(2006, 2, 1)} );
			SalesByYears.Rows.Add( new object[]{ 240, new DateTime(2006, 3, 1)} );
            
            lp.Localize();
			// Runs only after all eleven rows are in SalesByYears, so whatever the viewer reads
			// through chartDataSource1 sees the filled table.
			chartViewer1.Reload();

            // Called last, so Load event handlers see the filled table and the reloaded chart.
            base.OnLoad(e);
		}

		private void exportButton_Click(object sender, System.EventArgs e)
		{		
            chartViewer1.SaveAsImageDialog();
		}

		private void printButton_Click(object sender, System.EventArgs e)
		{
            chartViewer1.PrintDialog();
        }
	}
}
