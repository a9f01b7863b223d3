// Stand-in for the unavailable component suite: the base of the chart's elements; a change of
// a property tells the chart, which tells its viewer to repaint.
using GarteTo.Instrumentation.Model;

namespace GarteTo.Charts
{
	public abstract class ChartElement : Element
	{
		internal Chart Owner;

		protected void OnChanged()
		{
			if (Owner != null)
				Owner.RaiseChanged();
		}
	}
}
