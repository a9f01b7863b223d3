/*
 * Lets the user pick one of two embedded reports and view it in the docked viewer or in a separate
 * preview window. The combo box index is used directly as the index into reportManager1.Reports,
 * so the items added in OnLoad must stay in the same order as inlineReportSlot1 and
 * inlineReportSlot2. PrepareData fills the Customers and Employees tables that the manager exposes
 * as data sources.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.XmlSerialization;
using GarteTo.Reporting.View;
using GarteTo.Reporting.Export.PdfBuiltIn;
using GarteTo.Reporting.Export.Pdf;

namespace GarteTo.Examples.RSS
{
    public partial class WindowsFormViewerReportControl : UserControl, IReportControl
    {
        public WindowsFormViewerReportControl()
        {
            InitializeComponent();
        }

        #region IReportControl Members

        Reporting.Components.ReportSlot IReportControl.GetReportSlot()
        {
            return this.inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // ClearBeforeFill is true on both adapters, so refilling replaces existing rows.
            customersTableAdapter1.Fill(nWindDataSet1.Customers);
            employeesTableAdapter1.Fill(nWindDataSet1.Employees);
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            lp.Localize();
            base.OnLoad(e);

            reportComboBox.Items.Add(Framework.Localization.Language.CurrentLanguage.GetString(
                "Reporting.SamplesCenter", "Customers", "Customers"));
            reportComboBox.Items.Add(Framework.Localization.Language.CurrentLanguage.GetString(
                "Reporting.SamplesCenter", "Employees photos", "Employees photos"));

            // Setting the index raises SelectedIndexChanged, which points the viewer at the first
            // slot.
            reportComboBox.SelectedIndex = 0;

            this.inlineReportSlot1.RenderDocument();
            this.inlineReportSlot2.RenderDocument();
        }

        private void PreviewInWindowBtn_Click(object sender, EventArgs e)
        {
            if (ShowDialogCheckBox.Checked)
            {
                // The using block disposes the modal form once ShowDialog returns.
                using (PreviewForm preview = new PreviewForm(reportManager1.Reports[reportComboBox.SelectedIndex]))
                {
                    preview.WindowState = maximizedWindowCheckBox.Checked ?
                        FormWindowState.Maximized : FormWindowState.Normal;
                    preview.ShowDialog();
                }
            }
            else
            {
                // The modeless form stays open after this method returns and is not disposed here.
                PreviewForm preview = new PreviewForm(this.reportManager1.Reports[reportComboBox.SelectedIndex]);
                preview.WindowState = maximizedWindowCheckBox.Checked ?
                    FormWindowState.Maximized : FormWindowState.Normal;
                preview.Show();
            }

            
        }

        private void reportComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects inlineReportSlot1 and index 1 selects inlineReportSlot2.
            reportViewer1.Source = reportManager1.Reports[reportComboBox.SelectedIndex];
        }
    }
}
