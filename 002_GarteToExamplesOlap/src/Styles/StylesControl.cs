using System.Windows.Forms;

namespace GarteTo.Examples.Olap.Styles
{
	/// <summary>
	/// A sample the tree names; its content is not part of these sources, so it opens empty.
	/// </summary>
	public class StylesControl : UserControl
	{
	}
}
