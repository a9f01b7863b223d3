// Stand-in for the unavailable component suite: how a wizard's report aligns page numbers.
namespace GarteTo.Reporting.Wizards
{
	public enum PageNumberAlign
	{
		Left,
		Center,
		Right
	}
}
