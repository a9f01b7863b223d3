namespace GarteTo.Examples.RSS
{
    partial class Master1ReportControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Master1ReportControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.designChildButton = new System.Windows.Forms.Button();
            this.designMasterButton = new System.Windows.Forms.Button();
            this.childComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.masterComboBox = new System.Windows.Forms.ComboBox();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.masterReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.masterReportSlot2 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.subReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.subReportSlot2 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
            this.employeesTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.designChildButton, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.designMasterButton, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.childComboBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.masterComboBox, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(750, 64);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // designChildButton
            // 
            this.designChildButton.AutoSize = true;
            this.designChildButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.designChildButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.designChildButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Design Child Template", "Text", "Design Child Template")}));
            this.designChildButton.Location = new System.Drawing.Point(386, 37);
            this.designChildButton.Margin = new System.Windows.Forms.Padding(10);
            this.designChildButton.Name = "designChildButton";
            this.designChildButton.Size = new System.Drawing.Size(123, 23);
            this.designChildButton.TabIndex = 7;
            this.designChildButton.Text = "Design Child Template";
            this.designChildButton.UseVisualStyleBackColor = true;
            this.designChildButton.Click += new System.EventHandler(this.designChildButton_Click);
            // 
            // designMasterButton
            // 
            this.designMasterButton.AutoSize = true;
            this.designMasterButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.designMasterButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.designMasterButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "DesignMasterTmplate", "Text", "Design Master Tmplate")}));
            this.designMasterButton.Location = new System.Drawing.Point(10, 37);
            this.designMasterButton.Margin = new System.Windows.Forms.Padding(10);
            this.designMasterButton.Name = "designMasterButton";
            this.designMasterButton.Size = new System.Drawing.Size(126, 23);
            this.designMasterButton.TabIndex = 6;
            this.designMasterButton.Text = "Design Master Tmplate";
            this.designMasterButton.UseVisualStyleBackColor = true;
            this.designMasterButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // childComboBox
            // 
            this.childComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.childComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.childComboBox.FormattingEnabled = true;
            this.lp.SetLocalization(this.childComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.childComboBox.Location = new System.Drawing.Point(522, 3);
            this.childComboBox.Name = "childComboBox";
            this.childComboBox.Size = new System.Drawing.Size(225, 21);
            this.childComboBox.TabIndex = 5;
            this.childComboBox.SelectedIndexChanged += new System.EventHandler(this.childComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.lp.SetLocalization(this.label2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ChooseChildTemplate", "Text", "Choose child template")}));
            this.label2.Location = new System.Drawing.Point(405, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Choose child template";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.lp.SetLocalization(this.label1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ChoseMasterTemplate", "Text", "Chose master template")}));
            this.label1.Location = new System.Drawing.Point(29, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Chose master template";
            // 
            // masterComboBox
            // 
            this.masterComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.masterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.masterComboBox.FormattingEnabled = true;
            this.lp.SetLocalization(this.masterComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.masterComboBox.Location = new System.Drawing.Point(149, 3);
            this.masterComboBox.Name = "masterComboBox";
            this.masterComboBox.Size = new System.Drawing.Size(224, 21);
            this.masterComboBox.TabIndex = 3;
            this.masterComboBox.SelectedIndexChanged += new System.EventHandler(this.masterComboBox_SelectedIndexChanged);
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.reportViewer1.Location = new System.Drawing.Point(0, 64);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.Size = new System.Drawing.Size(750, 556);
            this.reportViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACDAACKAACHAACMAACHAACOAA}";
            this.reportViewer1.TabIndex = 8;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Normal;
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
                "Customers",
                "Employees"}, new object[] {
                ((object)(this.nWindDataSet1.Customers)),
                ((object)(this.nWindDataSet1.Employees))});
            this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
                this.masterReportSlot1,
                this.masterReportSlot2,
                this.subReportSlot1,
                this.subReportSlot2});
            this.reportManager1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACDAACKAACHAACMAACHAACOAA}";
            this.reportManager1.ResolveSubReport += new GarteTo.Reporting.Components.ResolveSubReportEventHandler(this.reportManager1_ResolveSubReport);
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // masterReportSlot1
            // 
            this.masterReportSlot1.DocumentStream = resources.GetString("masterReportSlot1.DocumentStream");
            this.lp.SetLocalization(this.masterReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.masterReportSlot1.ReportName = "";
            // 
            // masterReportSlot2
            // 
            this.masterReportSlot2.DocumentStream = resources.GetString("masterReportSlot2.DocumentStream");
            this.lp.SetLocalization(this.masterReportSlot2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.masterReportSlot2.ReportName = "";
            // 
            // subReportSlot1
            // 
            this.subReportSlot1.DocumentStream = resources.GetString("subReportSlot1.DocumentStream");
            this.lp.SetLocalization(this.subReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.subReportSlot1.ReportName = "";
            // 
            // subReportSlot2
            // 
            this.subReportSlot2.DocumentStream = resources.GetString("subReportSlot2.DocumentStream");
            this.lp.SetLocalization(this.subReportSlot2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.subReportSlot2.ReportName = "";
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.customersTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // employeesTableAdapter1
            // 
            this.employeesTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.employeesTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // Master1ReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "Master1ReportControl";
            this.Size = new System.Drawing.Size(750, 620);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.ResumeLayout(false);
        }

        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter employeesTableAdapter1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button designChildButton;
        private System.Windows.Forms.Button designMasterButton;
        private System.Windows.Forms.ComboBox childComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox masterComboBox;
        private GarteTo.Reporting.View.ReportViewer reportViewer1;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private GarteTo.Reporting.Components.InlineReportSlot masterReportSlot1;
        private GarteTo.Reporting.Components.InlineReportSlot masterReportSlot2;
        private GarteTo.Reporting.Components.InlineReportSlot subReportSlot1;
        private GarteTo.Reporting.Components.InlineReportSlot subReportSlot2;
        private GarteTo.Reporting.Components.ReportSlot report;
        private GarteTo.Reporting.Components.ReportSlot masterReport;
    }
}
