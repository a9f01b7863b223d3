// Stand-in for the unavailable component suite: a control's data bindings.
using System.Collections.ObjectModel;

namespace GarteTo.Reporting.DOM
{
	public class ReportDataBindingCollection : Collection<ReportDataBinding>
	{
	}
}
