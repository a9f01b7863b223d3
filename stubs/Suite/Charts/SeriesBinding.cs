// Stand-in for the unavailable component suite: which data field (an expression) fills which
// part of a series value ("Argument" or "Value").
namespace GarteTo.Charts
{
	public class SeriesBinding
	{
		public string PropertyName { get; set; }

		public string SeriesValueName { get; set; }
	}
}
