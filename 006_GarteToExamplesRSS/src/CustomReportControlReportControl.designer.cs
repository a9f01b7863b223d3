namespace GarteTo.Examples.RSS
{
    partial class CustomReportControlReportControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomReportControlReportControl));
            this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.productsTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.ProductsTableAdapter();
            this.suppliersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.SuppliersTableAdapter();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.Size = new System.Drawing.Size(551, 506);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Suppliers"}, new object[] {
            this.nWindDataSet1.Suppliers});
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.inlineReportSlot1});
            this.reportManager1.StringRegKey = "{REGISTRATION-KEY}";
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // productsTableAdapter1
            // 
            this.productsTableAdapter1.ClearBeforeFill = true;
            // 
            // suppliersTableAdapter1
            // 
            this.suppliersTableAdapter1.ClearBeforeFill = true;
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
            this.inlineReportSlot1.ReportName = "";
            // 
            // CustomReportControlReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "CustomReportControlReportControl";
            this.Size = new System.Drawing.Size(551, 506);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GarteTo.Reporting.View.ReportViewer reportViewer1;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private NWindDataSet nWindDataSet1;
        private NWindDataSetTableAdapters.ProductsTableAdapter productsTableAdapter1;
        private NWindDataSetTableAdapters.SuppliersTableAdapter suppliersTableAdapter1;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;

    }
}
