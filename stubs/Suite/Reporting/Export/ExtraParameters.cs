// Stand-in for the unavailable component suite: further settings of an export filter, by name.
using System.Collections.Generic;

namespace GarteTo.Reporting.Export
{
	public class ExtraParameters : Dictionary<string, string>
	{
	}
}
