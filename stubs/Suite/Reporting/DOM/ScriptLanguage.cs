// Stand-in for the unavailable component suite: the language of a template's expressions.
namespace GarteTo.Reporting.DOM
{
	public enum ScriptLanguage
	{
		CSharp,
		VisualBasic
	}
}
