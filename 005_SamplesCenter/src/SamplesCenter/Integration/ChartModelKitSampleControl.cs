using System;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework;
using GarteTo.Framework.Drawing;

namespace SamplesCenter.Integration
{
	/// <summary>
	/// Summary description for ChartModelKitSampleControl.
	/// </summary>
	public partial class ChartModelKitSampleControl : System.Windows.Forms.UserControl
	{
		public ChartModelKitSampleControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The chart is loaded from ChartStream in the resources, so Load has nothing to add.
		/// </summary>
		private void ChartModelKitSampleControl_Load(object sender, EventArgs e)
		{
		}
	}
}
