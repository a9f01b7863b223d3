using System.Windows.Forms;

namespace InstrumentationSamplesCenter.Instruments
{
	/// <summary>
	/// A sample whose content is not in this source: an empty page.
	/// </summary>
	public class SkinnedControls : UserControl
	{
	}
}
