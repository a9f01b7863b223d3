using System.Windows.Forms;

namespace GarteTo.Examples.Olap.UsingWithChart
{
	/// <summary>
	/// A sample the tree names; its content is not part of these sources, so it opens empty.
	/// </summary>
	public class ChartsExample : UserControl
	{
	}
}
