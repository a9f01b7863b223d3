// Stand-in for the unavailable component suite: a command of the report viewer.
using System;

namespace GarteTo.Reporting.View
{
	public class ReportViewerAction
	{
		private readonly Action execute;

		public ReportViewerAction(Action execute)
		{
			this.execute = execute;
		}

		public void ExecuteAction()
		{
			execute();
		}
	}
}
