namespace GarteTo.Examples.RSS
{
    partial class Master2DetailsReportControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Master2DetailsReportControl));
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.countryTable = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
            this.dataSet1 = new System.Data.DataSet();
            this.emlpoyeeTable = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.customerTable = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.countryTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emlpoyeeTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTable)).BeginInit();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Country"}, new object[] {
            ((object)(this.countryTable))});
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.inlineReportSlot1});
            this.reportManager1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            // 
            // countryTable
            // 
            this.countryTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn8});
            this.countryTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "CountryID"}, false)});
            this.countryTable.TableName = "Country";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Name";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "CountryID";
            this.dataColumn8.DataType = typeof(int);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.Size = new System.Drawing.Size(398, 427);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.WholePage;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("CountryEmployee", "Country", "Employee", new string[] {
                        "CountryID"}, new string[] {
                        "CountryID"}, false),
            new System.Data.DataRelation("CountryCustomer", "Country", "Customer", new string[] {
                        "CountryID"}, new string[] {
                        "CountryID"}, false)});
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.countryTable,
            this.emlpoyeeTable,
            this.customerTable});
            // 
            // emlpoyeeTable
            // 
            this.emlpoyeeTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn9});
            this.emlpoyeeTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("Relation1", "Country", new string[] {
                        "CountryID"}, new string[] {
                        "CountryID"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.emlpoyeeTable.TableName = "Employee";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "FullName";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Phone";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "CountryID";
            this.dataColumn9.DataType = typeof(int);
            // 
            // customerTable
            // 
            this.customerTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn10});
            this.customerTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("Relation2", "Country", new string[] {
                        "CountryID"}, new string[] {
                        "CountryID"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.customerTable.TableName = "Customer";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Name";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Contact";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "CountryID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
            this.inlineReportSlot1.ReportName = "";
            // 
            // Master2DetailsReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "Master2DetailsReportControl";
            this.Size = new System.Drawing.Size(398, 427);
            ((System.ComponentModel.ISupportInitialize)(this.countryTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emlpoyeeTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private GarteTo.Reporting.View.ReportViewer reportViewer1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable countryTable;
        private System.Data.DataTable emlpoyeeTable;
        private System.Data.DataTable customerTable;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
    }
}
