using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// A sample whose content is not in this source: an empty page.
	/// </summary>
	public class CircularNotchesControl : UserControl
	{
	}
}
