// Stand-in for the unavailable component suite: the labels of a scale, one for each step of the
// range they label (MinLimit to MaxLimit by Step), written in their format, font and colour.
using System.Collections.Generic;
using System.Drawing;

namespace GarteTo.Instrumentation.Model
{
	public class ScaleLabels : Element
	{
		private double minLimit;
		private double maxLimit = 100;
		private double step = 10;
		private string format = "0";
		private Font font = SystemFonts.DefaultFont;
		private Color color = Color.Black;

		public double MinLimit
		{
			get { return minLimit; }
			set { minLimit = value; Repaint(); }
		}

		public double MaxLimit
		{
			get { return maxLimit; }
			set { maxLimit = value; Repaint(); }
		}

		public double Step
		{
			get { return step; }
			set { step = value; Repaint(); }
		}

		public string Format
		{
			get { return format; }
			set { format = value; Repaint(); }
		}

		public Font Font
		{
			get { return font; }
			set { font = value; Repaint(); }
		}

		public Color Color
		{
			get { return color; }
			set { color = value; Repaint(); }
		}

		/// <summary>
		/// The labels' texts, from MinLimit to MaxLimit by Step; none when Step is not positive.
		/// </summary>
		internal IEnumerable<string> Texts()
		{
			for (int i = 0; step > 0 && i * step <= maxLimit - minLimit; i++)
				yield return (minLimit + i * step).ToString(format);
		}
	}
}
