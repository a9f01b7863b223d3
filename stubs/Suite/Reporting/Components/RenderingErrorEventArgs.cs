// Stand-in for the unavailable component suite: a failure while a report renders; rendering
// stops unless a handler sets Handled.
using System;

namespace GarteTo.Reporting.Components
{
	public delegate void RenderingErrorEventHandler(object sender, RenderingErrorEventArgs e);

	public class RenderingErrorEventArgs : EventArgs
	{
		public RenderingErrorEventArgs(Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; }
		public bool Handled { get; set; }
	}
}
