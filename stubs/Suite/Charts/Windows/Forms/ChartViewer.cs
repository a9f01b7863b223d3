// Stand-in for the unavailable component suite: the chart viewer control (skeleton; the chart
// work fills it).
using System.Windows.Forms;

namespace GarteTo.Charts.Windows.Forms
{
	public class ChartViewer : Control
	{
		private Chart chart = new Chart();

		public string ChartStream { get; set; }

		public string StringRegKey { get; set; }

		public Chart Chart
		{
			get { return chart; }
		}
	}
}
