// Stand-in for the unavailable component suite: asks the program for the values of a template's
// parameters before it renders.
using System;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Components
{
	public delegate void GetReportParameterEventHandler(object sender, GetReportParameterEventArgs e);

	public class GetReportParameterEventArgs : EventArgs
	{
		public GetReportParameterEventArgs(string templateName, ParameterCollection parameters)
		{
			TemplateName = templateName;
			Parameters = parameters;
		}

		public string TemplateName { get; }
		public ParameterCollection Parameters { get; }
	}
}
