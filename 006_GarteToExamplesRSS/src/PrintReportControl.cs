/*
 * Shows a customer report in a viewer and prints it on demand. PrepareData fills the Customers
 * table that the report manager exposes as "Customers". The inline report slot is the source for
 * both the viewer and each print job. One button prints with settings picked in a print dialog,
 * the other with default printer settings, and any exception ends in an error message box.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;

using GarteTo.Reporting.Components;
using GarteTo.Reporting.Export;
using GarteTo.Reporting.Export.Csv;
using GarteTo.Reporting.Export.Excel;
using GarteTo.Reporting.Export.ExcelXml;
using GarteTo.Reporting.Export.Html;
using GarteTo.Reporting.Export.Pdf;
using GarteTo.Reporting.Export.Rtf;

namespace GarteTo.Examples.RSS
{
    public partial class PrintReportControl : UserControl, IReportControl
    {
        public PrintReportControl()
        {
            InitializeComponent();
        }

        #region IReportControl methods
        GarteTo.Reporting.Components.ReportSlot IReportControl.GetReportSlot()
        {
            return this.inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // The adapter clears the table before filling, so repeated calls replace the rows
            // rather than appending to them.
            this.customersTableAdapter1.Fill(this.nWindDataSet1.Customers);
		}
        #endregion

        #region Event Handlers
        private void printWithDialogButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (PrintDialog dlg = new PrintDialog())
                {
                    // Cancelling the dialog prints nothing; on OK the chosen printer and options
                    // are passed to the print document.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        ReportPrintDocument pd = new ReportPrintDocument();
                        pd.PrinterSettings = dlg.PrinterSettings;
                        pd.Source = this.inlineReportSlot1;
                        pd.Print();
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Report Sharp-Shooter Samples Center", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Applies the localization binds set up in InitializeComponent, including both button
            // captions, once the control loads.
            base.OnLoad(e);

            lp.Localize();
        }

        private void printWithoutDialogButton_Click(object sender, EventArgs e)
        {
            try
            {
                ReportPrintDocument pd = new ReportPrintDocument();
                // A newly created PrinterSettings targets the system default printer.
                pd.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
                pd.Source = this.inlineReportSlot1;
                pd.Print();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Report Sharp-Shooter Samples Center", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

    }
};
