// Stand-in for the unavailable component suite: a series' view, the kind it is drawn as (a
// stream names it in the series' View element). The painter draws each kind plainly.
namespace GarteTo.Charts
{
	/// <summary>
	/// A line with markers, as a series without a view.
	/// </summary>
	public class SeriesView
	{
	}

	public class LineSeriesView : SeriesView
	{
	}

	public class SplineSeriesView : LineSeriesView
	{
	}

	public class StepLineSeriesView : LineSeriesView
	{
	}

	public class PointSeriesView : SeriesView
	{
	}

	public class BarSeriesView : SeriesView
	{
	}

	public class StackedBarSeriesView : BarSeriesView
	{
	}

	public class Stacked100BarSeriesView : StackedBarSeriesView
	{
	}

	public class AreaSeriesView : SeriesView
	{
	}

	public class SplineAreaSeriesView : AreaSeriesView
	{
	}

	public class StackedAreaSeriesView : AreaSeriesView
	{
	}

	public class Stacked100AreaSeriesView : StackedAreaSeriesView
	{
	}

	public class PieSeriesView : SeriesView
	{
	}

	/// <summary>
	/// High-low marks with the open and close values.
	/// </summary>
	public class StockSeriesView : SeriesView
	{
	}

	public class CandleStickSeriesView : StockSeriesView
	{
	}

	/// <summary>
	/// Each value as a level filling its vessel.
	/// </summary>
	public class LevelSeriesView : SeriesView
	{
	}

	public class TankSeriesView : LevelSeriesView
	{
	}

	public class ThermometerSeriesView : LevelSeriesView
	{
	}
}
