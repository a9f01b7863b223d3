/*
 * Shows a Customers report whose columns four check boxes switch on or off. Any box change renders
 * the inline slot again, and its parameter handler passes the boxes' states; PrepareData fills the
 * Customers table that serves as the report's data source.
 */
using System;
using System.Windows.Forms;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	public partial class ColumnsSelectingReportControl : UserControl,IReportControl
	{
		public ColumnsSelectingReportControl()
		{
			// Handlers are attached after this call because InitializeComponent creates the slot
			// and the boxes.
			InitializeComponent();

			inlineReportSlot1.GetReportParameter += new GarteTo.Reporting.Components.GetReportParameterEventHandler(inlineReportSlot1_GetReportParameter);
			showAddressCheckBox.CheckedChanged += new EventHandler(OneOfCheckBoxes_CheckedChanged);
			showCompanyCheckBox.CheckedChanged += new EventHandler(OneOfCheckBoxes_CheckedChanged);
			showContactCheckBox.CheckedChanged += new EventHandler(OneOfCheckBoxes_CheckedChanged);
			showPhoneCheckBox.CheckedChanged += new EventHandler(OneOfCheckBoxes_CheckedChanged);
		}

		private void OneOfCheckBoxes_CheckedChanged(object sender, EventArgs e)
		{
			inlineReportSlot1.RenderDocument();	
		}

		private void inlineReportSlot1_GetReportParameter(object sender, GarteTo.Reporting.Components.GetReportParameterEventArgs e)
		{
			// Each parameter gets one box's Checked value; all boxes start checked.
			e.Parameters["showCompany"].Value = showCompanyCheckBox.Checked;
			e.Parameters["showAddress"].Value = showAddressCheckBox.Checked;
			e.Parameters["showContact"].Value = showContactCheckBox.Checked;
			e.Parameters["showPhone"].Value = showPhoneCheckBox.Checked;
		}

		#region IReportControl Members

		GarteTo.Reporting.Components.ReportSlot IReportControl.GetReportSlot()
		{
			return inlineReportSlot1;
		}

		void IReportControl.PrepareData()
		{
			// Fills the table registered with reportManager1 under the name "Customers".
			customersTableAdapter1.Fill(nWindDataSet1.Customers);
		}

		#endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Applies the text bindings set on the check boxes.
            lp.Localize();
        }

	}
}
