// Stand-in for the unavailable component suite: the labels of a scale, one for each step of the
// range they label, written in their text format, font and colour.
using System.Collections.Generic;
using System.Drawing;

namespace GarteTo.Instrumentation.Model
{
	public class ScaleLabels : Element
	{
		private double minimum;
		private double maximum = 100;
		private double step = 10;
		private string textFormat = "0";
		private Font font = SystemFonts.DefaultFont;
		private Color color = Color.Black;

		public double Minimum
		{
			get { return minimum; }
			set { minimum = value; Repaint(); }
		}

		public double Maximum
		{
			get { return maximum; }
			set { maximum = value; Repaint(); }
		}

		public double Step
		{
			get { return step; }
			set { step = value; Repaint(); }
		}

		public string TextFormat
		{
			get { return textFormat; }
			set { textFormat = value; Repaint(); }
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
		/// The labels' texts, from Minimum to Maximum by Step; none when Step is not positive.
		/// </summary>
		internal IEnumerable<string> Texts()
		{
			for (int i = 0; step > 0 && i * step <= maximum - minimum; i++)
				yield return (minimum + i * step).ToString(textFormat);
		}
	}
}
