using GarteTo.Reporting.Components;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A sample of the center: it fills its data, and gives the report slot the center previews and
	/// designs (null when it has none).
	/// </summary>
	public interface IReportControl
	{
		ReportSlot GetReportSlot();

		void PrepareData();
	}
}
