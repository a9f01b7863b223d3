// Stand-in for the unavailable component suite: the measured size of a piece of text.
namespace GarteTo.Framework.Text
{
	public class TextMetric
	{
		public TextMetric(double width, double ascent, double descent)
		{
			Width = width;
			Ascent = ascent;
			Descent = descent;
		}

		public double Width { get; }
		public double Ascent { get; }
		public double Descent { get; }
	}
}
