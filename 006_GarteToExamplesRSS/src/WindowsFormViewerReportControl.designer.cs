namespace GarteTo.Examples.RSS
{
    partial class WindowsFormViewerReportControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsFormViewerReportControl));
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.inlineReportSlot2 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ShowDialogCheckBox = new System.Windows.Forms.CheckBox();
            this.maximizedWindowCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.runViewerButton = new System.Windows.Forms.Button();
            this.reportComboBox = new System.Windows.Forms.ComboBox();
            this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
            this.employeesTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.EmployeesTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Customers",
            "Employees"}, new object[] {
            this.nWindDataSet1.Customers,
            this.nWindDataSet1.Employees});
            this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.inlineReportSlot1,
            this.inlineReportSlot2});
            this.reportManager1.StringRegKey = "{REGISTRATION-KEY}";
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
            this.lp.SetLocalization(this.inlineReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.inlineReportSlot1.ReportName = "";
            // 
            // inlineReportSlot2
            // 
            this.inlineReportSlot2.DocumentStream = resources.GetString("inlineReportSlot2.DocumentStream");
            this.lp.SetLocalization(this.inlineReportSlot2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.inlineReportSlot2.ReportName = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.ShowDialogCheckBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.maximizedWindowCheckBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.runViewerButton, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.reportComboBox, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(671, 58);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // ShowDialogCheckBox
            // 
            this.ShowDialogCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ShowDialogCheckBox.AutoSize = true;
            this.ShowDialogCheckBox.Checked = true;
            this.ShowDialogCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lp.SetLocalization(this.ShowDialogCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ShowinDialogWindow", "Text", "Show in dialog window")}));
            this.ShowDialogCheckBox.Location = new System.Drawing.Point(3, 35);
            this.ShowDialogCheckBox.Name = "ShowDialogCheckBox";
            this.ShowDialogCheckBox.Size = new System.Drawing.Size(134, 17);
            this.ShowDialogCheckBox.TabIndex = 9;
            this.ShowDialogCheckBox.Text = "Show in dialog window";
            this.ShowDialogCheckBox.UseVisualStyleBackColor = true;
            // 
            // maximizedWindowCheckBox
            // 
            this.maximizedWindowCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maximizedWindowCheckBox.AutoSize = true;
            this.maximizedWindowCheckBox.Checked = true;
            this.maximizedWindowCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lp.SetLocalization(this.maximizedWindowCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ShowInMaximizedWindow", "Text", "Show in maximized window")}));
            this.maximizedWindowCheckBox.Location = new System.Drawing.Point(3, 6);
            this.maximizedWindowCheckBox.Name = "maximizedWindowCheckBox";
            this.maximizedWindowCheckBox.Size = new System.Drawing.Size(154, 17);
            this.maximizedWindowCheckBox.TabIndex = 6;
            this.maximizedWindowCheckBox.Text = "Show in maximized window";
            this.maximizedWindowCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.lp.SetLocalization(this.label1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Report", "Text", "Report")}));
            this.label1.Location = new System.Drawing.Point(163, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Report";
            // 
            // runViewerButton
            // 
            this.runViewerButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.runViewerButton.AutoSize = true;
            this.runViewerButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.runViewerButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "RunViewer", "Text", "Run viewer")}));
            this.runViewerButton.Location = new System.Drawing.Point(208, 32);
            this.runViewerButton.Name = "runViewerButton";
            this.runViewerButton.Size = new System.Drawing.Size(71, 23);
            this.runViewerButton.TabIndex = 10;
            this.runViewerButton.Text = "Run viewer";
            this.runViewerButton.UseVisualStyleBackColor = true;
            this.runViewerButton.Click += new System.EventHandler(this.PreviewInWindowBtn_Click);
            // 
            // reportComboBox
            // 
            this.reportComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.reportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportComboBox.FormattingEnabled = true;
            this.lp.SetLocalization(this.reportComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.reportComboBox.Location = new System.Drawing.Point(208, 4);
            this.reportComboBox.Name = "reportComboBox";
            this.reportComboBox.Size = new System.Drawing.Size(159, 21);
            this.reportComboBox.TabIndex = 8;
            this.reportComboBox.SelectedIndexChanged += new System.EventHandler(this.reportComboBox_SelectedIndexChanged);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.reportViewer1.Location = new System.Drawing.Point(0, 58);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.Size = new System.Drawing.Size(671, 499);
            this.reportViewer1.StringRegKey = "{REGISTRATION-KEY}";
            this.reportViewer1.TabIndex = 3;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.customersTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            // 
            // employeesTableAdapter1
            // 
            this.employeesTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.employeesTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            // 
            // WindowsFormViewerReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {}));
            this.Name = "WindowsFormViewerReportControl";
            this.Size = new System.Drawing.Size(671, 557);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private NWindDataSet nWindDataSet1;
        private NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private NWindDataSetTableAdapters.EmployeesTableAdapter employeesTableAdapter1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox ShowDialogCheckBox;
        private System.Windows.Forms.CheckBox maximizedWindowCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox reportComboBox;
        private System.Windows.Forms.Button runViewerButton;
        private GarteTo.Reporting.View.ReportViewer reportViewer1;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot2;


    }
}
