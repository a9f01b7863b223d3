// Stand-in for the unavailable component suite: the cube's two dimensions.
namespace GarteTo.Olap
{
	public enum ViewDimension
	{
		X,
		Y
	}
}
