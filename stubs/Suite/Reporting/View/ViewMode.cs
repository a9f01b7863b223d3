// Stand-in for the unavailable component suite: how a report viewer shows its report.
namespace GarteTo.Reporting.View
{
	public enum ViewMode
	{
		Interactive
	}
}
