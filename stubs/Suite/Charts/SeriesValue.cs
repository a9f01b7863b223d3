// Stand-in for the unavailable component suite: one point of a series; Series names the part a
// splitter field puts it in.
namespace GarteTo.Charts
{
	public class SeriesValue
	{
		public object Argument { get; set; }

		public double Value { get; set; }

		public string Series { get; set; }
	}
}
