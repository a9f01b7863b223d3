// Stand-in for the unavailable component suite: how a report viewer shows its report: whole
// pages fitted into the view, or at their actual size.
namespace GarteTo.Reporting.View
{
	public enum ViewMode
	{
		Normal,
		Interactive,
		WholePage,
		MultiplePages
	}
}
