// Stand-in for the unavailable component suite: where a wizard's report shows page numbers.
namespace GarteTo.Reporting.Wizards
{
	public enum PageNumberPosition
	{
		Top,
		Bottom
	}
}
