// Stand-in for the unavailable component suite: a band printed once for each row of its data band.
namespace GarteTo.Reporting.DOM
{
	public class Detail : Band
	{
	}
}
