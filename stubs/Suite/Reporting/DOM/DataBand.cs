// Stand-in for the unavailable component suite: a band that repeats its details once per row of
// its data source, a name in the report manager's DataSources or "Source.Relation" for the detail
// rows of the enclosing band's row. Filter, when set, is an expression a row must make true.
namespace GarteTo.Reporting.DOM
{
	public class DataBand : Band
	{
		public string DataSource { get; set; }
		public string Filter { get; set; }
		public int ColumnsCount { get; set; } = 1;
		public double ColumnsGap { get; set; }
	}
}
