/*
 * Hosts an embedded web browser that opens a locally served chart web demo page when the control
 * loads. If that navigation fails, the browser's error event reveals a hidden panel with a
 * localized message and a link. Clicking the link looks up an install folder in the local-machine
 * registry and opens the demo's solution file from there.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using GarteTo.Framework.Localization;


namespace Chart.SamplesCenter.WebForm {
    public class WebChartSampleControl : UserControl {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private AxSHDocVw.AxWebBrowser axWebBrowser1;
        private Panel errorPanel;
        private TableLayoutPanel tableLayoutPanel1;
        private Label errorLabel;
        private LinkLabel runWebDemoLinkLabel;

        public WebChartSampleControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Navigate takes its optional arguments as objects by reference, so flags is a boxed zero
        /// and one empty string serves as target frame, post data and headers. The wait cursor is
        /// restored as soon as Navigate returns.
        /// </summary>
        private void WebChartSampleControl_Load(object sender, EventArgs e) {
            object flags = 0;
            object refferHeader = string.Empty;

            Cursor.Current = Cursors.WaitCursor;
            axWebBrowser1.Navigate("http://localhost/GarteToChartWebDemo/MainPage.aspx", ref flags, ref refferHeader, ref refferHeader, ref refferHeader);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The error panel starts hidden, so the message and the Run WebDemo link appear only after
        /// a failed navigation.
        /// </summary>
        private void axWebBrowser1_NavigateError_1(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateErrorEvent e) {
            errorLabel.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "IISError", "IIS service error or the installation package failed to create virtual directory.\nExample of the component usage in a Web application can be found here");
            errorPanel.Visible = true;
        }

        private void runWebDemoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string regPath = "Software\\Perpetuum Software\\";
            string productLocation = String.Empty;
            try {                
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(regPath)) {
                    productLocation = (string)key.GetValue("ProductLocation");
                }

                // An empty or absent ProductLocation does nothing and leaves the link enabled.
                if (!String.IsNullOrEmpty(productLocation)) {
                    Process.Start(Path.Combine(productLocation, "Samples\\Chart ModelKit\\CSharp\\WebDemoChart\\WebDemoChart.sln"));
                }
            } catch {
                runWebDemoLinkLabel.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebChartSampleControl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.errorPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.errorLabel = new System.Windows.Forms.Label();
            this.runWebDemoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.groupBox1.SuspendLayout();
            this.errorPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.axWebBrowser1);
            this.groupBox1.Controls.Add(this.errorPanel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(637, 588);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "http:";
            // 
            // errorPanel
            // 
            this.errorPanel.AutoSize = true;
            this.errorPanel.Controls.Add(this.tableLayoutPanel1);
            this.errorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.errorPanel.Location = new System.Drawing.Point(3, 16);
            this.errorPanel.Name = "errorPanel";
            this.errorPanel.Size = new System.Drawing.Size(631, 13);
            this.errorPanel.TabIndex = 3;
            this.errorPanel.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.errorLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.runWebDemoLinkLabel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(631, 13);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // errorLabel
            // 
            this.errorLabel.AutoSize = true;
            this.errorLabel.Location = new System.Drawing.Point(3, 0);
            this.errorLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new System.Drawing.Size(35, 13);
            this.errorLabel.TabIndex = 0;
            this.errorLabel.Text = "label1";
            // 
            // runWebDemoLinkLabel
            // 
            this.runWebDemoLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.runWebDemoLinkLabel.AutoSize = true;
            this.runWebDemoLinkLabel.Location = new System.Drawing.Point(38, 0);
            this.runWebDemoLinkLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.runWebDemoLinkLabel.Name = "runWebDemoLinkLabel";
            this.runWebDemoLinkLabel.Size = new System.Drawing.Size(81, 13);
            this.runWebDemoLinkLabel.TabIndex = 1;
            this.runWebDemoLinkLabel.TabStop = true;
            this.runWebDemoLinkLabel.Text = "Run WebDemo";
            this.runWebDemoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runWebDemoLinkLabel_LinkClicked);
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWebBrowser1.Enabled = true;
            this.axWebBrowser1.Location = new System.Drawing.Point(3, 29);
            this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
            this.axWebBrowser1.Size = new System.Drawing.Size(631, 556);
            this.axWebBrowser1.TabIndex = 4;
            this.axWebBrowser1.NavigateError += new AxSHDocVw.DWebBrowserEvents2_NavigateErrorEventHandler(this.axWebBrowser1_NavigateError_1);
            // 
            // WebChartSampleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "WebChartSampleControl";
            this.Size = new System.Drawing.Size(637, 588);
            this.Load += new System.EventHandler(this.WebChartSampleControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.errorPanel.ResumeLayout(false);
            this.errorPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
