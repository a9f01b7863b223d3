/*
 * Shows an employees report from a template kept as a resource string, which InitializeComponent
 * loads into the inline slot's DocumentStream. The report manager exposes the dataset's Employees
 * table under the name "Employees", and PrepareData fills that table with rows.
 */
using System.ComponentModel;
using System.Data;
using GarteTo.Reporting.Components;
using System.Windows.Forms;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.View;
using GarteTo.Framework.Drawing;

namespace GarteTo.Examples.RSS
{
    public class Using2PagesTemplateControl : System.Windows.Forms.UserControl, IReportControl
    {
        private IContainer components;
        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter employeesTableAdapter1;
        private ReportManager reportManager1;
        private ReportViewer reportViewer1;
        private InlineReportSlot inlineReportSlot1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Using2PagesTemplateControl));
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
            this.employeesTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
                        "Employees"}, new object[] {
                        this.nWindDataSet1.Employees});
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
                        this.inlineReportSlot1});
            this.reportManager1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
                "EAACRAACDAACHAACOAA}";
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.Size = new System.Drawing.Size(345, 462);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
            // 
            // employeesTableAdapter1
            // 
            this.employeesTableAdapter1.ClearBeforeFill = true;
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
            this.inlineReportSlot1.ReportName = "";
            // 
            // Using2PagesTemplateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "Using2PagesTemplateControl";
            this.Size = new System.Drawing.Size(345, 462);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Using2PagesTemplateControl()
        {
            InitializeComponent();
        }

        ReportSlot IReportControl.GetReportSlot()
        {
            return inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // ClearBeforeFill is true, so a repeated call replaces the Employees rows instead of
            // adding duplicates.
            employeesTableAdapter1.Fill(nWindDataSet1.Employees);
        }
    }
}
