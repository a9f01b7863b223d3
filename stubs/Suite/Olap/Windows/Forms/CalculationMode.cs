// Stand-in for the unavailable component suite: when a grid's cube is calculated.
namespace GarteTo.Olap.Windows.Forms
{
	public enum CalculationMode
	{
		Automatic
	}
}
