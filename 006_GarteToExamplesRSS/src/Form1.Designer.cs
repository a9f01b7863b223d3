using System.Windows.Forms;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.RSS {

	partial class Form1 {

		private System.ComponentModel.IContainer components;
		private LinkLabel siteLinkLabel;
		private TableLayoutPanel tableLayoutPanel1;
		private Label descriptionLabel;
		private Panel hostPanel;
		private TableLayoutPanel tableLayoutPanel2;
		private Button CloseButton;
		private Button DesignTemplateButton;
		private Button PreviewInWindowButton;
		private LocalizationProvider lp;
		private GarteTo.Reporting.Export.Csv.CsvExportFilter csvExportFilter1;
		private GarteTo.Reporting.Export.Excel.ExcelExportFilter excelExportFilter1;
		private GarteTo.Reporting.Export.ExcelXml.ExcelXmlExportFilter excelXmlExportFilter1;
		private GarteTo.Reporting.Export.Html.HtmlExportFilter htmlExportFilter1;
		private GarteTo.Reporting.Export.Pdf.PdfExportFilter pdfExportFilter1;
		private GarteTo.Reporting.Export.Rtf.RtfExportFilter rtfExportFilter1;
		private Button LanguageButton;
		private Panel panel1;
		private Panel panel2;
		private TreeView treeView1;
		private Splitter splitter1;
		private Panel panel3;
		private PictureBox pictureBox1;
		private GarteTo.Reporting.Components.ReportSlot activeReportSlot;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			GarteTo.Reporting.Export.ExtraParameters extraParameters1 = new GarteTo.Reporting.Export.ExtraParameters();
			GarteTo.Reporting.Export.ExtraParameters extraParameters2 = new GarteTo.Reporting.Export.ExtraParameters();
			GarteTo.Reporting.Export.ExtraParameters extraParameters3 = new GarteTo.Reporting.Export.ExtraParameters();
			GarteTo.Reporting.Export.ExtraParameters extraParameters4 = new GarteTo.Reporting.Export.ExtraParameters();
			GarteTo.Reporting.Export.ExtraParameters extraParameters5 = new GarteTo.Reporting.Export.ExtraParameters();
			GarteTo.Reporting.Export.ExtraParameters extraParameters6 = new GarteTo.Reporting.Export.ExtraParameters();
			this.panel2 = new Panel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.DesignTemplateButton = new Button();
			this.PreviewInWindowButton = new Button();
			this.siteLinkLabel = new LinkLabel();
			this.LanguageButton = new Button();
			this.CloseButton = new Button();
			this.treeView1 = new TreeView();
			this.splitter1 = new Splitter();
			this.panel3 = new Panel();
			this.hostPanel = new Panel();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.descriptionLabel = new Label();
			this.panel1 = new Panel();
			this.pictureBox1 = new PictureBox();
			this.lp = new LocalizationProvider(this.components);
			this.csvExportFilter1 = new GarteTo.Reporting.Export.Csv.CsvExportFilter(this.components);
			this.excelExportFilter1 = new GarteTo.Reporting.Export.Excel.ExcelExportFilter(this.components);
			this.excelXmlExportFilter1 = new GarteTo.Reporting.Export.ExcelXml.ExcelXmlExportFilter(this.components);
			this.htmlExportFilter1 = new GarteTo.Reporting.Export.Html.HtmlExportFilter(this.components);
			this.pdfExportFilter1 = new GarteTo.Reporting.Export.Pdf.PdfExportFilter(this.components);
			this.rtfExportFilter1 = new GarteTo.Reporting.Export.Rtf.RtfExportFilter(this.components);
			this.panel2.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.tableLayoutPanel2);
			this.panel2.Dock = DockStyle.Bottom;
			this.lp.SetLocalization(this.panel2, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.panel2.Location = new System.Drawing.Point(0, 561);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(832, 36);
			this.panel2.TabIndex = 1;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 6;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 205F));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.DesignTemplateButton, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.PreviewInWindowButton, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.siteLinkLabel, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.LanguageButton, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.CloseButton, 5, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.lp.SetLocalization(this.tableLayoutPanel2, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(832, 36);
			this.tableLayoutPanel2.TabIndex = 5;
			// 
			// DesignTemplateButton
			// 
			this.DesignTemplateButton.AutoSize = true;
			this.DesignTemplateButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.lp.SetLocalization(this.DesignTemplateButton, new LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new LocalizationBind("Reporting.SamplesCenter", "DesignTemplate", "Text", "Design Template")}));
			this.DesignTemplateButton.Location = new System.Drawing.Point(332, 3);
			this.DesignTemplateButton.MinimumSize = new System.Drawing.Size(75, 22);
			this.DesignTemplateButton.Name = "DesignTemplateButton";
			this.DesignTemplateButton.Padding = new Padding(5);
			this.DesignTemplateButton.Size = new System.Drawing.Size(107, 30);
			this.DesignTemplateButton.TabIndex = 5;
			this.DesignTemplateButton.Text = "Design Template";
			this.DesignTemplateButton.UseVisualStyleBackColor = true;
			this.DesignTemplateButton.Click += new System.EventHandler(this.DesignTemplateBtn_Click);
			// 
			// PreviewInWindowButton
			// 
			this.PreviewInWindowButton.AutoSize = true;
			this.PreviewInWindowButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.lp.SetLocalization(this.PreviewInWindowButton, new LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new LocalizationBind("Reporting.SamplesCenter", "PreviewInWindow", "Text", "Preview in Window")}));
			this.PreviewInWindowButton.Location = new System.Drawing.Point(208, 3);
			this.PreviewInWindowButton.MinimumSize = new System.Drawing.Size(75, 22);
			this.PreviewInWindowButton.Name = "PreviewInWindowButton";
			this.PreviewInWindowButton.Padding = new Padding(5);
			this.PreviewInWindowButton.Size = new System.Drawing.Size(118, 30);
			this.PreviewInWindowButton.TabIndex = 3;
			this.PreviewInWindowButton.Text = "Preview in Window";
			this.PreviewInWindowButton.UseVisualStyleBackColor = true;
			this.PreviewInWindowButton.Click += new System.EventHandler(this.PreviewInWindowBtn_Click);
			// 
			// siteLinkLabel
			// 
			this.siteLinkLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.siteLinkLabel.AutoSize = true;
			this.lp.SetLocalization(this.siteLinkLabel, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.siteLinkLabel.Location = new System.Drawing.Point(3, 11);
			this.siteLinkLabel.Name = "siteLinkLabel";
			this.siteLinkLabel.Size = new System.Drawing.Size(199, 13);
			this.siteLinkLabel.TabIndex = 2;
			this.siteLinkLabel.TabStop = true;
			this.siteLinkLabel.Text = "http://www.reportsamples.example";
			this.siteLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.siteLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.siteLinkLabel_LinkClicked);
			// 
			// LanguageButton
			// 
			this.LanguageButton.AutoSize = true;
			this.LanguageButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.lp.SetLocalization(this.LanguageButton, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.LanguageButton.Location = new System.Drawing.Point(445, 3);
			this.LanguageButton.MinimumSize = new System.Drawing.Size(75, 22);
			this.LanguageButton.Name = "LanguageButton";
			this.LanguageButton.Padding = new Padding(5);
			this.LanguageButton.Size = new System.Drawing.Size(104, 30);
			this.LanguageButton.TabIndex = 7;
			this.LanguageButton.Text = "Select language";
			this.LanguageButton.UseVisualStyleBackColor = true;
			this.LanguageButton.Click += new System.EventHandler(this.LanguageButton_Click);
			// 
			// CloseButton
			// 
			this.CloseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.CloseButton.AutoSize = true;
			this.CloseButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.CloseButton.FlatStyle = FlatStyle.System;
			this.lp.SetLocalization(this.CloseButton, new LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new LocalizationBind("Common.Dialogs", "Close", "Text", "&Close")}));
			this.CloseButton.Location = new System.Drawing.Point(754, 3);
			this.CloseButton.MinimumSize = new System.Drawing.Size(75, 22);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Padding = new Padding(5);
			this.CloseButton.Size = new System.Drawing.Size(75, 30);
			this.CloseButton.TabIndex = 6;
			this.CloseButton.Text = "&Close";
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// treeView1
			// 
			this.treeView1.Dock = DockStyle.Left;
			this.treeView1.HideSelection = false;
			this.lp.SetLocalization(this.treeView1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.treeView1.Location = new System.Drawing.Point(0, 125);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(205, 436);
			this.treeView1.TabIndex = 2;
			this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// splitter1
			// 
			this.lp.SetLocalization(this.splitter1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.splitter1.Location = new System.Drawing.Point(205, 125);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 436);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.BorderStyle = BorderStyle.Fixed3D;
			this.panel3.Controls.Add(this.hostPanel);
			this.panel3.Controls.Add(this.tableLayoutPanel1);
			this.panel3.Dock = DockStyle.Fill;
			this.lp.SetLocalization(this.panel3, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.panel3.Location = new System.Drawing.Point(208, 125);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(624, 436);
			this.panel3.TabIndex = 4;
			// 
			// hostPanel
			// 
			this.hostPanel.Dock = DockStyle.Fill;
			this.lp.SetLocalization(this.hostPanel, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.hostPanel.Location = new System.Drawing.Point(0, 39);
			this.hostPanel.Name = "hostPanel";
			this.hostPanel.Size = new System.Drawing.Size(620, 393);
			this.hostPanel.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.descriptionLabel, 0, 0);
			this.tableLayoutPanel1.Dock = DockStyle.Top;
			this.lp.SetLocalization(this.tableLayoutPanel1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new Padding(6);
			this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(0, 39);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(620, 39);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.AutoSize = true;
			this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
			this.descriptionLabel.Dock = DockStyle.Fill;
			this.lp.SetLocalization(this.descriptionLabel, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.descriptionLabel.Location = new System.Drawing.Point(3, 3);
			this.descriptionLabel.Margin = new Padding(3);
			this.descriptionLabel.Name = "descriptionLabel";
			this.descriptionLabel.Size = new System.Drawing.Size(614, 33);
			this.descriptionLabel.TabIndex = 1;
			this.descriptionLabel.Text = "Sample description";
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Dock = DockStyle.Top;
			this.lp.SetLocalization(this.panel1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(832, 125);
			this.panel1.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.InitialImage = null;
			this.lp.SetLocalization(this.pictureBox1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(691, 128);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// export filters
			// 
			((GarteTo.Reporting.Export.ExportFilter)(this.csvExportFilter1)).ExtraParameters = extraParameters1;
			this.lp.SetLocalization(this.csvExportFilter1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			((GarteTo.Reporting.Export.ExportFilter)(this.excelExportFilter1)).ExtraParameters = extraParameters2;
			this.lp.SetLocalization(this.excelExportFilter1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			((GarteTo.Reporting.Export.ExportFilter)(this.excelXmlExportFilter1)).ExtraParameters = extraParameters3;
			this.lp.SetLocalization(this.excelXmlExportFilter1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			((GarteTo.Reporting.Export.ExportFilter)(this.htmlExportFilter1)).ExtraParameters = extraParameters4;
			this.lp.SetLocalization(this.htmlExportFilter1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			((GarteTo.Reporting.Export.ExportFilter)(this.pdfExportFilter1)).ExtraParameters = extraParameters5;
			this.lp.SetLocalization(this.pdfExportFilter1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			((GarteTo.Reporting.Export.ExportFilter)(this.rtfExportFilter1)).ExtraParameters = extraParameters6;
			this.lp.SetLocalization(this.rtfExportFilter1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(832, 597);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.lp.SetLocalization(this, new LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new LocalizationBind("Reporting.SamplesCenter", "ReportShrpShooterSamplesCenter", "Text", "Report Sharp-Shooter Samples Center")}));
			this.Name = "Form1";
			this.Text = "Report Sharp-Shooter Samples Center";
			this.WindowState = FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
