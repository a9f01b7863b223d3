namespace GarteTo.Examples.Charts.UsingInRSS
{
    using System;
    using System.Data;
    using System.Drawing;
    using GarteTo.Charts;
    using GarteTo.Reporting.Components;
    using GarteTo.Framework.Localization;

	/// <summary>
	/// Summary description for ChartAndOlapInRSS.
	/// </summary>
	public class ChartAndOlapInRSS : GarteTo.Examples.Charts.BaseUserControl
	{
		private GarteTo.Reporting.View.ReportViewer reportViewer;
		private InlineReportSlot reportSlot;
		private System.Data.DataSet dataSet;
		private System.Data.DataTable sales;
		private System.Data.DataColumn categoryNameColumn;
		private System.Data.DataColumn productNameColumn;
		private System.Data.DataColumn quantityColumn;
		private System.Data.DataColumn unitPriceColumn;
		private System.Data.DataColumn discountColumn;
		private System.Data.DataColumn companyNameColumn;
		private System.Data.DataColumn orderDateColumn;
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private GarteTo.Reporting.Components.ReportManager reportManager;
		private System.Data.OleDb.OleDbCommand selectCommand;
        private System.Data.OleDb.OleDbConnection salesConnection;
        private System.ComponentModel.IContainer components;

        #region Constructors
        public ChartAndOlapInRSS()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #endregion

        #region Events Handlers
        /// <summary>
        /// This method occurs on reportSlot renderCompleted event. 
        /// We need to execute action "ActualSize" that represents
        /// our report.
        /// </summary>
        /// <param name="sender">Report slot.</param>
        /// <param name="e">Event arguments.</param>
        private void reportSlot_RenderCompleted(object sender, System.EventArgs e)
        {
			reportViewer.Actions["ActualSize"].ExecuteAction();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(ChartAndOlapInRSS));
            this.reportViewer = new GarteTo.Reporting.View.ReportViewer();
            this.reportSlot = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.reportManager = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.sales = new System.Data.DataTable();
            this.categoryNameColumn = new System.Data.DataColumn();
            this.productNameColumn = new System.Data.DataColumn();
            this.quantityColumn = new System.Data.DataColumn();
            this.unitPriceColumn = new System.Data.DataColumn();
            this.discountColumn = new System.Data.DataColumn();
            this.companyNameColumn = new System.Data.DataColumn();
            this.orderDateColumn = new System.Data.DataColumn();
            this.salesConnection = new System.Data.OleDb.OleDbConnection();
            this.dataSet = new System.Data.DataSet();
            this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.selectCommand = new System.Data.OleDb.OleDbCommand();
            ((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.PageIndex = 0;
            this.reportViewer.Size = new System.Drawing.Size(592, 416);
            this.reportViewer.Source = this.reportSlot;
            this.reportViewer.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAA" +
                "CRAACDAACHAACOAA}";
            this.reportViewer.TabIndex = 0;
            this.reportViewer.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
            // 
            // reportSlot
            // 
            this.reportSlot.DocumentStream = ((string)(resources.GetObject("reportSlot.DocumentStream")));
            this.reportSlot.ReportName = "";
            // 
            // reportManager
            // 
            this.reportManager.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
                        "Sales"}, new object[] {
                        this.sales});
            this.reportManager.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
                        this.reportSlot});
            this.reportManager.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAA" +
                "CRAACDAACHAACOAA}";
            // 
            // sales
            // 
            this.sales.Columns.AddRange(new System.Data.DataColumn[] {
                        this.categoryNameColumn,
                        this.productNameColumn,
                        this.quantityColumn,
                        this.unitPriceColumn,
                        this.discountColumn,
                        this.companyNameColumn,
                        this.orderDateColumn});
            this.sales.TableName = "Sales";
            // 
            // categoryNameColumn
            // 
            this.categoryNameColumn.Caption = "CategoryName";
            this.categoryNameColumn.ColumnName = "CategoryName";
            // 
            // productNameColumn
            // 
            this.productNameColumn.Caption = "ProductName";
            this.productNameColumn.ColumnName = "ProductName";
            // 
            // quantityColumn
            // 
            this.quantityColumn.Caption = "Quantity";
            this.quantityColumn.ColumnName = "Quantity";
            this.quantityColumn.DataType = typeof(int);
            // 
            // unitPriceColumn
            // 
            this.unitPriceColumn.Caption = "UnitPrice";
            this.unitPriceColumn.ColumnName = "UnitPrice";
            this.unitPriceColumn.DataType = typeof(double);
            // 
            // discountColumn
            // 
            this.discountColumn.Caption = "Discount";
            this.discountColumn.ColumnName = "Discount";
            this.discountColumn.DataType = typeof(double);
            // 
            // companyNameColumn
            // 
            this.companyNameColumn.Caption = "CompanyName";
            this.companyNameColumn.ColumnName = "CompanyName";
            // 
            // orderDateColumn
            // 
            this.orderDateColumn.ColumnName = "OrderDate";
            this.orderDateColumn.DataType = typeof(System.DateTime);
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
                        this.sales});
            // 
            // salesAdapter
            // 
            this.salesAdapter.SelectCommand = this.selectCommand;
            this.salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "Categories", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                       new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("City", "City"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("Country", "Country"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("Discount", "Discount"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                                                                                                                                       new System.Data.Common.DataColumnMapping("SupplierID", "SupplierID")})});
            // 
            // selectCommand
            // 
            this.selectCommand.CommandText = ((string)(resources.GetObject("selectCommand.CommandText")));
            this.selectCommand.Connection = this.salesConnection;
            // 
            // ChartAndOlapInRSS
            // 
			this.Controls.Add(this.reportViewer);
			this.Name = "ChartAndOlapInRSS";
			this.Size = new System.Drawing.Size(592, 416);
            ((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        
        /// <summary>
        /// Runs the standard designer of the usercontrol.
        /// </summary>
        public override void RunDesigner()
        {
            reportSlot.DesignTemplate();
        }
        
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
            salesAdapter.Fill(sales);

            reportManager.OwnerForm = this.ParentForm;
            reportSlot.RenderCompleted += 
                new System.EventHandler(reportSlot_RenderCompleted);
            reportViewer.RefreshReport();
        }
    }
}
