// Stand-in for the unavailable component suite: a chart axis. The first axis of a chart carries
// the arguments, the second the values; its Ticks are its child elements.
namespace GarteTo.Charts
{
	public class Axis : ChartElement
	{
		private SmartValue crossValue = new SmartValue(SmartValueKind.Numeric, 0);
		private bool reverse;
		private AxisDirection direction;

		/// <summary>
		/// The value on the other axis where this axis is drawn.
		/// </summary>
		public SmartValue CrossValue
		{
			get { return crossValue; }
			set { crossValue = value; OnChanged(); }
		}

		public bool Reverse
		{
			get { return reverse; }
			set { reverse = value; OnChanged(); }
		}

		public AxisDirection Direction
		{
			get { return direction; }
			set { direction = value; OnChanged(); }
		}
	}
}
