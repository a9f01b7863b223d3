// Stand-in for the unavailable component suite: the labels of a series' values. Formula, when
// set, gives each label's text from the value's Argument and Value.
using GarteTo.Charts.Logic.Formulas;

namespace GarteTo.Charts
{
	public class ValueLabels : ChartElement
	{
		private LabelsPosition position;
		private double distance = 10;
		private double angle;
		private string formula = "";
		private Formula parsed;

		public LabelsPosition Position
		{
			get { return position; }
			set { position = value; OnChanged(); }
		}

		public double Distance
		{
			get { return distance; }
			set { distance = value; OnChanged(); }
		}

		public double Angle
		{
			get { return angle; }
			set { angle = value; OnChanged(); }
		}

		/// <summary>
		/// Throws, keeping the former formula, when the text is no formula over a value's fields.
		/// </summary>
		public string Formula
		{
			get { return formula; }
			set
			{
				parsed = string.IsNullOrEmpty(value) ? null : Logic.Formulas.Formula.Parse(value, typeof(SeriesValue));
				formula = value ?? "";
				OnChanged();
			}
		}

		public string GetText(SeriesValue value)
		{
			return parsed == null ? value.Value.ToString() : System.Convert.ToString(parsed.Evaluate(value));
		}
	}
}
