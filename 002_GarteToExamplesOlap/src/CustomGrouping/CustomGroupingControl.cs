using System.Windows.Forms;

namespace GarteTo.Examples.Olap.CustomGrouping
{
	/// <summary>
	/// A sample the tree names; its content is not part of these sources, so it opens empty.
	/// </summary>
	public class CustomGroupingControl : UserControl
	{
	}
}
