using System.Windows.Forms;

namespace SamplesCenter.Functionality
{
	/// <summary>
	/// A sample whose content is not in this source: an empty page.
	/// </summary>
	public class ExpressionsSampleControl : UserControl
	{
	}
}
