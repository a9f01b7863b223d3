using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Framework;
using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Drawing;
using SamplesCenter.Common;
using GarteTo.Framework.Localization;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for ScaleLabelsControl.
	/// </summary>
	public partial class ScaleLabelsControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// InitializeComponent wires the Load handler that puts ScaleLabels1 into the property
		/// grid, so it must run before the control loads.
		/// </summary>
		public ScaleLabelsControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
	}
}
