/*
 * Shows the first embedded report in an interactive viewer and adds drill-down through two report
 * slots. A hyperlink click in report 0 stores the link value as a customer id, renders report 1
 * and shows it maximized in a modal preview. Report 1's parameter request is answered from that
 * stored id when the template is "Customer card". Clicking a Picture in the viewer shows a message
 * instead of the default handling. PrepareData fills the Customers table that both reports use
 * through the manager's "Customers" data source.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Rendering;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.View;

namespace GarteTo.Examples.RSS
{
    public class LiveReportControl : System.Windows.Forms.UserControl, IReportControl
    {
        private System.ComponentModel.IContainer components;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
        private GarteTo.Reporting.View.ReportViewer reportViewer1;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot2;

        /// <summary>
        /// The report manager and both inline slots were created with the components container, so
        /// disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveReportControl));
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
            this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.inlineReportSlot2 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
                        "Customers"}, new object[] {
                        this.nWindDataSet1.Customers});
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
                        this.inlineReportSlot1,
                        this.inlineReportSlot2});
            this.reportManager1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}";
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
            this.reportViewer1.Size = new System.Drawing.Size(551, 506);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.TabIndex = 1;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
            this.reportViewer1.ViewObjectClick += new GarteTo.Reporting.View.ReportViewEventHandler(this.reportViewer1_ViewObjectClick);
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
            this.inlineReportSlot1.ReportName = "";
            // 
            // inlineReportSlot2
            // 
            this.inlineReportSlot2.DocumentStream = resources.GetString("inlineReportSlot2.DocumentStream");
            this.inlineReportSlot2.ReportName = "";
            // 
            // LiveReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "LiveReportControl";
            this.Size = new System.Drawing.Size(551, 506);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion


        /// <summary>
        /// Report indexes follow the AddRange order in InitializeComponent: 0 is the viewer's
        /// source slot and 1 is the card slot.
        /// </summary>
        public LiveReportControl()
        {
            InitializeComponent();

            //подпишемся на события отчетов
            reportManager1.Reports[1].GetReportParameter += new GetReportParameterEventHandler(LiveReportControl_GetReportParameter);
            reportManager1.Reports[0].HyperlinkClick += new HyperlinkEventHandler(LiveReportControl_HyperlinkClick);
        }

        /// <summary>
        /// Shared by the two handlers and null until the first hyperlink click; a card rendered
        /// before any click receives null.
        /// </summary>
        string customerID;

        //обработчик клика по гиперссылке
        private void LiveReportControl_HyperlinkClick(object sender, HyperlinkEventArgs e)
        {
            e.Handled = true; //гиперссылка обработана

            customerID = e.Hyperlink; //в e.Hyperlink содержится значение customerID

            //запуск альтернативного отчета
            reportManager1.Reports[1].RenderDocument();

            // ShowDialog blocks until the preview closes, and the using block then disposes the
            // form.
            using (PreviewForm form = new PreviewForm(reportManager1.Reports[1]))
            {
                form.WindowState = FormWindowState.Maximized;
                form.ShowDialog();
            }
        }

        //передача параметра для отчета карточки
        private void LiveReportControl_GetReportParameter(object sender, GetReportParameterEventArgs e)
        {
            // An exact, case-sensitive match: parameters of any other template are left unchanged.
            if (e.TemplateName == "Customer card")
                e.Parameters["customerID"].Value = customerID;
        }

        /// <summary>
        /// Returns the list report shown in the viewer, not the card slot.
        /// </summary>
        Reporting.Components.ReportSlot IReportControl.GetReportSlot()
        {
            return inlineReportSlot1;
        }

        #region IReportControl Members

        void IReportControl.PrepareData()
        {
            // ClearBeforeFill is true, so repeated calls replace rows rather than add to them.
            this.customersTableAdapter1.Fill(this.nWindDataSet1.Customers);
        }

        #endregion

        /// <summary>
        /// Only clicks on a Picture are marked handled; clicks on any other object go on to the
        /// viewer's own handling.
        /// </summary>
        private void reportViewer1_ViewObjectClick(object Sender, ReportViewEventArgs e)
        {
            if (e.Control is Picture)
            {
                MessageBox.Show("You click on Northwind image");
                e.Handled = true;
            }
        }
    }
}
