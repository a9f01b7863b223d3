// Stand-in for the unavailable component suite: asks the program for the template a report names.
using System;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Components
{
	public delegate void ResolveSubReportEventHandler(object sender, ResolveSubReportEventArgs args);

	public class ResolveSubReportEventArgs : EventArgs
	{
		public ResolveSubReportEventArgs(string templateName)
		{
			TemplateName = templateName;
		}

		public string TemplateName { get; }
		public Document Template { get; set; }
	}
}
