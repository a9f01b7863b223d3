// Stand-in for the unavailable component suite: a fact of the Layout, the data source field
// that each cell aggregates (a sum, or its Aggregate).
namespace GarteTo.Olap
{
	public class Fact
	{
		public string Name { get; set; }
		public AggregateFunction Aggregate { get; set; }
	}
}
