// Stand-in for the unavailable component suite: a named value a template asks the program for.
namespace GarteTo.Reporting.DOM
{
	public class Parameter
	{
		public string Name { get; set; }
		public object Value { get; set; }
	}
}
