// Stand-in for the unavailable component suite: a report slot whose template is held inline.
using System.ComponentModel;

namespace GarteTo.Reporting.Components
{
	public class InlineReportSlot : ReportSlot
	{
		public InlineReportSlot(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public string DocumentStream { get; set; }

		public string ReportName { get; set; }
	}
}
