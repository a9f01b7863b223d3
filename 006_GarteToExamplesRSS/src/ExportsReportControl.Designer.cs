using System;
using System.Collections.Generic;
using System.Text;
using GarteTo.Reporting.Data.DP;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.Export;
using System.IO;


namespace GarteTo.Examples.RSS
{
    partial class ExportsReportControl
    {
        private string tempPath = Path.GetTempPath();

        private System.ComponentModel.IContainer components = null;
        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private System.Windows.Forms.Panel panel1;
        private GarteTo.Reporting.Export.Graph.BitmapExportFilter bitmapExportFilter1;
        private GarteTo.Reporting.Export.Csv.CsvExportFilter csvExportFilter1;
        private GarteTo.Reporting.Export.Graph.EmfExportFilter emfExportFilter1;
        private GarteTo.Reporting.Export.Excel.ExcelExportFilter excelExportFilter1;
        private GarteTo.Reporting.Export.ExcelXml.ExcelXmlExportFilter excelXmlExportFilter1;
        private GarteTo.Reporting.Export.Graph.GifExportFilter gifExportFilter1;
        private GarteTo.Reporting.Export.Html.HtmlExportFilter htmlExportFilter1;
        private GarteTo.Reporting.Export.Graph.JpgExportFilter jpgExportFilter1;
        private GarteTo.Reporting.Export.Pdf.PdfExportFilter pdfExportFilter1;
        private GarteTo.Reporting.Export.Graph.PngExportFilter pngExportFilter1;
        private GarteTo.Reporting.Export.Rtf.RtfExportFilter rtfExportFilter1;
        private GarteTo.Reporting.Export.Graph.TiffExportFilter tiffExportFilter1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
        private System.Windows.Forms.Button csvButton;
        private System.Windows.Forms.Button pngButton;
        private System.Windows.Forms.Button jpgButton;
        private System.Windows.Forms.Button gifButton;
        private System.Windows.Forms.Button emfButton;
        private System.Windows.Forms.Button TiffButton;
        private System.Windows.Forms.Button txtButton;
        private System.Windows.Forms.Button bitmapButton;
        private System.Windows.Forms.Button rtfButton;
        private System.Windows.Forms.Button pdfButton;
        private System.Windows.Forms.Button HTMLButton;
        private System.Windows.Forms.Button excelXMLButton;
        private System.Windows.Forms.Button excelButton;
        private GarteTo.Reporting.View.ReportViewer reportViewer1;
        private InlineReportSlot inlineReportSlot1;


        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportsReportControl));
            GarteTo.Reporting.Export.ExtraParameters extraParameters1 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters2 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters3 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters4 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters5 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters6 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters7 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters8 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters9 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters10 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters11 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters12 = new GarteTo.Reporting.Export.ExtraParameters();
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.bitmapExportFilter1 = new GarteTo.Reporting.Export.Graph.BitmapExportFilter(this.components);
            this.csvExportFilter1 = new GarteTo.Reporting.Export.Csv.CsvExportFilter(this.components);
            this.emfExportFilter1 = new GarteTo.Reporting.Export.Graph.EmfExportFilter(this.components);
            this.excelExportFilter1 = new GarteTo.Reporting.Export.Excel.ExcelExportFilter(this.components);
            this.excelXmlExportFilter1 = new GarteTo.Reporting.Export.ExcelXml.ExcelXmlExportFilter(this.components);
            this.gifExportFilter1 = new GarteTo.Reporting.Export.Graph.GifExportFilter(this.components);
            this.htmlExportFilter1 = new GarteTo.Reporting.Export.Html.HtmlExportFilter(this.components);
            this.jpgExportFilter1 = new GarteTo.Reporting.Export.Graph.JpgExportFilter(this.components);
            this.pdfExportFilter1 = new GarteTo.Reporting.Export.Pdf.PdfExportFilter(this.components);
            this.pngExportFilter1 = new GarteTo.Reporting.Export.Graph.PngExportFilter(this.components);
            this.rtfExportFilter1 = new GarteTo.Reporting.Export.Rtf.RtfExportFilter(this.components);
            this.tiffExportFilter1 = new GarteTo.Reporting.Export.Graph.TiffExportFilter(this.components);
            this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.csvButton = new System.Windows.Forms.Button();
            this.pngButton = new System.Windows.Forms.Button();
            this.jpgButton = new System.Windows.Forms.Button();
            this.gifButton = new System.Windows.Forms.Button();
            this.emfButton = new System.Windows.Forms.Button();
            this.TiffButton = new System.Windows.Forms.Button();
            this.txtButton = new System.Windows.Forms.Button();
            this.bitmapButton = new System.Windows.Forms.Button();
            this.rtfButton = new System.Windows.Forms.Button();
            this.pdfButton = new System.Windows.Forms.Button();
            this.HTMLButton = new System.Windows.Forms.Button();
            this.excelXMLButton = new System.Windows.Forms.Button();
            this.excelButton = new System.Windows.Forms.Button();
            this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.TableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Customers"}, new object[] {
            this.nWindDataSet1.Customers});
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.inlineReportSlot1});
            this.reportManager1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}";
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
            this.inlineReportSlot1.ReportName = "";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(671, 0);
            this.panel1.TabIndex = 0;
            // 
            // bitmapExportFilter1
            // 
            this.bitmapExportFilter1.ExtraParameters = extraParameters1;
            this.bitmapExportFilter1.ImageResolution = 96F;
            // 
            // csvExportFilter1
            // 
            this.csvExportFilter1.ExportMode = GarteTo.Reporting.Export.Csv.ExportMode.Table;
            this.csvExportFilter1.ExtraParameters = extraParameters2;
            // 
            // emfExportFilter1
            // 
            this.emfExportFilter1.ExtraParameters = extraParameters12;
            // 
            // excelExportFilter1
            // 
            this.excelExportFilter1.Accuracy = 10F;
            this.excelExportFilter1.ExportMode = GarteTo.Reporting.Export.Excel.ExportMode.Table;
            this.excelExportFilter1.ExtraParameters = extraParameters3;
            this.excelExportFilter1.KeepAppearance = false;
            // 
            // excelXmlExportFilter1
            // 
            this.excelXmlExportFilter1.ExtraParameters = extraParameters4;
            // 
            // gifExportFilter1
            // 
            this.gifExportFilter1.ExtraParameters = extraParameters5;
            this.gifExportFilter1.ImageResolution = 96F;
            // 
            // htmlExportFilter1
            // 
            this.htmlExportFilter1.ExportMode = GarteTo.Reporting.Export.Html.ExportMode.Table;
            this.htmlExportFilter1.ExtraParameters = extraParameters6;
            // 
            // jpgExportFilter1
            // 
            this.jpgExportFilter1.ExtraParameters = extraParameters7;
            this.jpgExportFilter1.ImageResolution = 96F;
            this.jpgExportFilter1.Quality = 75;
            // 
            // pdfExportFilter1
            // 
            this.pdfExportFilter1.EmbedFonts = true;
            this.pdfExportFilter1.EmbedPrivateCharacters = true;
            this.pdfExportFilter1.ExtraParameters = extraParameters8;
            this.pdfExportFilter1.ImageQuality = 75;
            this.pdfExportFilter1.ImageResolution = 96F;
            this.pdfExportFilter1.KeepOriginalImageResolutionAndQuality = true;
            // 
            // pngExportFilter1
            // 
            this.pngExportFilter1.ExtraParameters = extraParameters9;
            this.pngExportFilter1.ImageResolution = 96F;
            // 
            // rtfExportFilter1
            // 
            this.rtfExportFilter1.Accuracy = 10F;
            this.rtfExportFilter1.ExtraParameters = extraParameters10;
            // 
            // tiffExportFilter1
            // 
            this.tiffExportFilter1.ExtraParameters = extraParameters11;
            this.tiffExportFilter1.ImageResolution = 96F;
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            // 
            // TableLayoutPanel2
            // 
            this.TableLayoutPanel2.ColumnCount = 7;
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.Controls.Add(this.csvButton, 5, 1);
            this.TableLayoutPanel2.Controls.Add(this.pngButton, 4, 1);
            this.TableLayoutPanel2.Controls.Add(this.jpgButton, 3, 1);
            this.TableLayoutPanel2.Controls.Add(this.gifButton, 2, 1);
            this.TableLayoutPanel2.Controls.Add(this.emfButton, 1, 1);
            this.TableLayoutPanel2.Controls.Add(this.TiffButton, 0, 1);
            this.TableLayoutPanel2.Controls.Add(this.txtButton, 6, 0);
            this.TableLayoutPanel2.Controls.Add(this.bitmapButton, 5, 0);
            this.TableLayoutPanel2.Controls.Add(this.rtfButton, 4, 0);
            this.TableLayoutPanel2.Controls.Add(this.pdfButton, 3, 0);
            this.TableLayoutPanel2.Controls.Add(this.HTMLButton, 2, 0);
            this.TableLayoutPanel2.Controls.Add(this.excelXMLButton, 1, 0);
            this.TableLayoutPanel2.Controls.Add(this.excelButton, 0, 0);
            this.TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.TableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 2;
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel2.Size = new System.Drawing.Size(671, 63);
            this.TableLayoutPanel2.TabIndex = 5;
            // 
            // csvButton
            // 
            this.csvButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.csvButton.AutoSize = true;
            this.csvButton.Location = new System.Drawing.Point(408, 34);
            this.csvButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.csvButton.Name = "csvButton";
            this.csvButton.Size = new System.Drawing.Size(75, 23);
            this.csvButton.TabIndex = 19;
            this.csvButton.Text = "CSV";
            this.csvButton.UseVisualStyleBackColor = true;
            this.csvButton.Click += new System.EventHandler(this.csvButton_Click);
            // 
            // pngButton
            // 
            this.pngButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pngButton.AutoSize = true;
            this.pngButton.Location = new System.Drawing.Point(327, 34);
            this.pngButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.pngButton.Name = "pngButton";
            this.pngButton.Size = new System.Drawing.Size(75, 23);
            this.pngButton.TabIndex = 18;
            this.pngButton.Text = "PNG";
            this.pngButton.UseVisualStyleBackColor = true;
            this.pngButton.Click += new System.EventHandler(this.pngButton_Click);
            // 
            // jpgButton
            // 
            this.jpgButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.jpgButton.AutoSize = true;
            this.jpgButton.Location = new System.Drawing.Point(246, 34);
            this.jpgButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.jpgButton.Name = "jpgButton";
            this.jpgButton.Size = new System.Drawing.Size(75, 23);
            this.jpgButton.TabIndex = 17;
            this.jpgButton.Text = "JPG";
            this.jpgButton.UseVisualStyleBackColor = true;
            this.jpgButton.Click += new System.EventHandler(this.jpgButton_Click);
            // 
            // gifButton
            // 
            this.gifButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gifButton.AutoSize = true;
            this.gifButton.Location = new System.Drawing.Point(165, 34);
            this.gifButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.gifButton.Name = "gifButton";
            this.gifButton.Size = new System.Drawing.Size(75, 23);
            this.gifButton.TabIndex = 16;
            this.gifButton.Text = "GIF";
            this.gifButton.UseVisualStyleBackColor = true;
            this.gifButton.Click += new System.EventHandler(this.gifButton_Click);
            // 
            // emfButton
            // 
            this.emfButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emfButton.AutoSize = true;
            this.emfButton.Location = new System.Drawing.Point(84, 34);
            this.emfButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.emfButton.Name = "emfButton";
            this.emfButton.Size = new System.Drawing.Size(75, 23);
            this.emfButton.TabIndex = 15;
            this.emfButton.Text = "EMF";
            this.emfButton.UseVisualStyleBackColor = true;
            this.emfButton.Click += new System.EventHandler(this.emfButton_Click);
            // 
            // TiffButton
            // 
            this.TiffButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TiffButton.AutoSize = true;
            this.TiffButton.Location = new System.Drawing.Point(3, 34);
            this.TiffButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.TiffButton.Name = "TiffButton";
            this.TiffButton.Size = new System.Drawing.Size(75, 23);
            this.TiffButton.TabIndex = 14;
            this.TiffButton.Text = "Tiff";
            this.TiffButton.UseVisualStyleBackColor = true;
            this.TiffButton.Click += new System.EventHandler(this.TiffButton_Click);
            // 
            // txtButton
            // 
            this.txtButton.AutoSize = true;
            this.txtButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtButton.Location = new System.Drawing.Point(489, 3);
            this.txtButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.txtButton.Name = "txtButton";
            this.txtButton.Size = new System.Drawing.Size(75, 23);
            this.txtButton.TabIndex = 13;
            this.txtButton.Text = "TXT";
            this.txtButton.UseVisualStyleBackColor = true;
            this.txtButton.Click += new System.EventHandler(this.txtButton_Click);
            // 
            // bitmapButton
            // 
            this.bitmapButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bitmapButton.AutoSize = true;
            this.bitmapButton.Location = new System.Drawing.Point(408, 3);
            this.bitmapButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.bitmapButton.Name = "bitmapButton";
            this.bitmapButton.Size = new System.Drawing.Size(75, 23);
            this.bitmapButton.TabIndex = 6;
            this.bitmapButton.Text = "Bitmap";
            this.bitmapButton.UseVisualStyleBackColor = true;
            this.bitmapButton.Click += new System.EventHandler(this.bitmapButton_Click);
            // 
            // rtfButton
            // 
            this.rtfButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfButton.AutoSize = true;
            this.rtfButton.Location = new System.Drawing.Point(327, 3);
            this.rtfButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.rtfButton.Name = "rtfButton";
            this.rtfButton.Size = new System.Drawing.Size(75, 23);
            this.rtfButton.TabIndex = 5;
            this.rtfButton.Text = "RTF";
            this.rtfButton.UseVisualStyleBackColor = true;
            this.rtfButton.Click += new System.EventHandler(this.rtfButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pdfButton.AutoSize = true;
            this.pdfButton.Location = new System.Drawing.Point(246, 3);
            this.pdfButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(75, 23);
            this.pdfButton.TabIndex = 4;
            this.pdfButton.Text = "PDF";
            this.pdfButton.UseVisualStyleBackColor = true;
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // HTMLButton
            // 
            this.HTMLButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HTMLButton.AutoSize = true;
            this.HTMLButton.Location = new System.Drawing.Point(165, 3);
            this.HTMLButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.HTMLButton.Name = "HTMLButton";
            this.HTMLButton.Size = new System.Drawing.Size(75, 23);
            this.HTMLButton.TabIndex = 3;
            this.HTMLButton.Text = "HTML";
            this.HTMLButton.UseVisualStyleBackColor = true;
            this.HTMLButton.Click += new System.EventHandler(this.HTMLButton_Click);
            // 
            // excelXMLButton
            // 
            this.excelXMLButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.excelXMLButton.AutoSize = true;
            this.excelXMLButton.Location = new System.Drawing.Point(84, 3);
            this.excelXMLButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.excelXMLButton.Name = "excelXMLButton";
            this.excelXMLButton.Size = new System.Drawing.Size(75, 23);
            this.excelXMLButton.TabIndex = 2;
            this.excelXMLButton.Text = "Excel (XML)";
            this.excelXMLButton.UseVisualStyleBackColor = true;
            this.excelXMLButton.Click += new System.EventHandler(this.excelXMLButton_Click);
            // 
            // excelButton
            // 
            this.excelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.excelButton.AutoSize = true;
            this.excelButton.Location = new System.Drawing.Point(3, 3);
            this.excelButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new System.Drawing.Size(75, 23);
            this.excelButton.TabIndex = 1;
            this.excelButton.Text = "Excel";
            this.excelButton.UseVisualStyleBackColor = true;
            this.excelButton.Click += new System.EventHandler(this.excelButton_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 63);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.Size = new System.Drawing.Size(671, 494);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.TabIndex = 6;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.MultiplePages;
            // 
            // ExportsReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.TableLayoutPanel2);
            this.Controls.Add(this.panel1);
            this.Name = "ExportsReportControl";
            this.Size = new System.Drawing.Size(671, 557);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.TableLayoutPanel2.ResumeLayout(false);
            this.TableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
