// Stand-in for the unavailable component suite: a band printed once above the rows of its data band.
namespace GarteTo.Reporting.DOM
{
	public class Header : Band
	{
		public bool RepeatEveryColumn { get; set; }
	}
}
