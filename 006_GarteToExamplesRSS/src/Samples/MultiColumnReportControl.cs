using System.Windows.Forms;
using GarteTo.Reporting.Components;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A sample whose content is not in this source: an empty page with no report.
	/// </summary>
	public class MultiColumnReportControl : UserControl, IReportControl
	{
		ReportSlot IReportControl.GetReportSlot()
		{
			return null;
		}

		void IReportControl.PrepareData()
		{
		}
	}
}
