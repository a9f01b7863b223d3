// Stand-in for the unavailable component suite: a field of the Layout that groups the rows
// along the X or Y dimension.
namespace GarteTo.Olap
{
	public class Field
	{
		public string Name { get; set; }
		public ViewDimension Dimension { get; set; }
	}
}
