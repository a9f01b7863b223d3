// Stand-in for the unavailable component suite: a text docked to a side of the chart.
using System.Drawing;

namespace GarteTo.Charts
{
	public class Title : ChartElement
	{
		private string text = "";
		private DockingType dockingType;
		private StringAlignment alignment = StringAlignment.Center;
		private double textAngle;

		public string Text
		{
			get { return text; }
			set { text = value; OnChanged(); }
		}

		public DockingType DockingType
		{
			get { return dockingType; }
			set { dockingType = value; OnChanged(); }
		}

		public StringAlignment Alignment
		{
			get { return alignment; }
			set { alignment = value; OnChanged(); }
		}

		public double TextAngle
		{
			get { return textAngle; }
			set { textAngle = value; OnChanged(); }
		}
	}
}
