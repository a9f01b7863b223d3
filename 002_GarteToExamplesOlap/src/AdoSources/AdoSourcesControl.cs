using System.Windows.Forms;

namespace GarteTo.Examples.Olap.AdoSources
{
	/// <summary>
	/// A sample the tree names; its content is not part of these sources, so it opens empty.
	/// </summary>
	public class AdoSourcesControl : UserControl
	{
	}
}
