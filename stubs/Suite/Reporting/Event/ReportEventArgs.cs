// Stand-in for the unavailable component suite: the namespace of the report events; this base of
// their arguments is the one type it needs.
using System;

namespace GarteTo.Reporting.Event
{
	public class ReportEventArgs : EventArgs
	{
	}
}
