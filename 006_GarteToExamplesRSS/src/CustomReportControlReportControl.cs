/*
 * Shows one inline report whose data comes from the Suppliers and Products tables. The constructor
 * registers an extra report control type, and PrepareData loads both tables into the shared data
 * set.
 */
using System.Windows.Forms;
using GarteTo.Reporting.DOM;
using ReportSharpShooterSamplesCenter.Report_controls.customReportControl;

namespace GarteTo.Examples.RSS
{
    public partial class CustomReportControlReportControl : UserControl, IReportControl
	{
        public CustomReportControlReportControl()
        {
            InitializeComponent();

            // Adds BoolReportControl to the types ReportControl knows; this runs each time this
            // control is constructed.
            ReportControl.RegisterControlType(typeof(BoolReportControl));
        }

        #region IReportControl Members
        Reporting.Components.ReportSlot IReportControl.GetReportSlot()
        {
            return this.inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // Both adapters have ClearBeforeFill set, so repeated calls replace rows instead of
            // appending them.
            this.suppliersTableAdapter1.Fill(this.nWindDataSet1.Suppliers);
            this.productsTableAdapter1.Fill(this.nWindDataSet1.Products);
        }
        #endregion
	}
}
