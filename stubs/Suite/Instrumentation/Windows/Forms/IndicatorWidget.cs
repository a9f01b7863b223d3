// Stand-in for the unavailable component suite: a widget whose Value is the value of the slider
// named SliderName, and the user's input: the arrow keys step it by Increment and a click sets it
// along the widget's length (left to right, or bottom to top when the widget is taller than wide),
// within Minimum..Maximum. A line marks the value's place.
using System;
using System.Drawing;
using System.Windows.Forms;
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
				Invalidate();
			}
		}

		private bool Vertical
		{
			get { return Height > Width; }
		}

		private void SetWithinRange(double value)
		{
			Value = Math.Max(Minimum, Math.Min(Maximum, value));
		}

		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Right)
				SetWithinRange(value + Increment);
			else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Left)
				SetWithinRange(value - Increment);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			double part = Vertical ? 1 - (double)e.Y / Height : (double)e.X / Width;
			SetWithinRange(Minimum + part * (Maximum - Minimum));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Maximum <= Minimum)
				return;
			float part = (float)((value - Minimum) / (Maximum - Minimum));
			if (Vertical)
				e.Graphics.DrawLine(SystemPens.Highlight, 0, (1 - part) * (Height - 1), Width, (1 - part) * (Height - 1));
			else
				e.Graphics.DrawLine(SystemPens.Highlight, part * (Width - 1), 0, part * (Width - 1), Height);
		}
	}
}
