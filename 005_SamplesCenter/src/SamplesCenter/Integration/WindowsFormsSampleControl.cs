using System.Windows.Forms;

namespace SamplesCenter.Integration
{
	/// <summary>
	/// A sample whose content is not in this source: an empty page.
	/// </summary>
	public class WindowsFormsSampleControl : UserControl
	{
	}
}
