// Stand-in for the unavailable component suite: a template's parameters, found by name.
using System.Collections.ObjectModel;

namespace GarteTo.Reporting.DOM
{
	public class ParameterCollection : KeyedCollection<string, Parameter>
	{
		protected override string GetKeyForItem(Parameter item)
		{
			return item.Name;
		}
	}
}
