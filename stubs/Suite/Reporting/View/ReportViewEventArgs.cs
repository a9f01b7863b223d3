// Stand-in for the unavailable component suite: a click on a control of the shown report.
using System;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.View
{
	public delegate void ReportViewEventHandler(object Sender, ReportViewEventArgs e);

	public class ReportViewEventArgs : EventArgs
	{
		public ReportViewEventArgs(ReportControl control)
		{
			Control = control;
		}

		public ReportControl Control { get; }
		public bool Handled { get; set; }
	}
}
