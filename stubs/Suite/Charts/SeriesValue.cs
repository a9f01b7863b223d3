// Stand-in for the unavailable component suite: one point of a series; Series names the part a
// splitter field puts it in; a stock point holds its open, high, low and close values.
namespace GarteTo.Charts
{
	public class SeriesValue
	{
		public object Argument { get; set; }

		public double Value { get; set; }

		public string Series { get; set; }

		public double Open { get; set; }

		public double High { get; set; }

		public double Low { get; set; }

		public double Close { get; set; }
	}
}
