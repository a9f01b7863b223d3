// Stand-in for the unavailable component suite: the tick marks along their parent axis, one each
// Step, with SubDivisions parts between them.
namespace GarteTo.Charts
{
	public class Ticks : ChartElement
	{
		private SmartValue step = new SmartValue(SmartValueKind.Absolute, 1);
		private int subDivisions = 1;
		private double length = 10;
		private double subLength = 5;

		public SmartValue Step
		{
			get { return step; }
			set { step = value; OnChanged(); }
		}

		public int SubDivisions
		{
			get { return subDivisions; }
			set { subDivisions = value; OnChanged(); }
		}

		public double Length
		{
			get { return length; }
			set { length = value; OnChanged(); }
		}

		public double SubLength
		{
			get { return subLength; }
			set { subLength = value; OnChanged(); }
		}
	}
}
