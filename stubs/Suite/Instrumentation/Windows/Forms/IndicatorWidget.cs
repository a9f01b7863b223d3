// Stand-in for the unavailable component suite: a widget whose Value is the value of the slider
// named SliderName.
using GarteTo.Instrumentation.Model;

namespace GarteTo.Instrumentation.Windows.Forms
{
	public class IndicatorWidget : Widget
	{
		private double value;

		public double Minimum { get; set; }

		public double Maximum { get; set; }

		public double Increment { get; set; }

		public string SliderName { get; set; }

		/// <summary>
		/// Kept as given, never decoded or checked.
		/// </summary>
		public string StringRegKey { get; set; }

		public double Value
		{
			get { return value; }
			set
			{
				this.value = value;
				Slider slider = Instrument.GetByName(SliderName) as Slider;
				if (slider != null)
					slider.Value = value;
			}
		}
	}
}
