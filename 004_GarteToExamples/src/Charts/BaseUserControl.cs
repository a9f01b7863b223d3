using System.Windows.Forms;

namespace GarteTo.Examples.Charts
{
	/// <summary>
	/// The base of the chart samples: a user control whose designer the samples center can start.
	/// </summary>
	public class BaseUserControl : UserControl
	{
		/// <summary>
		/// Starts the designer of the sample's chart; a sample without one does nothing.
		/// </summary>
		public virtual void RunDesigner()
		{
		}
	}
}
