// Stand-in for the unavailable component suite: a report document, a list of pages. A template
// (IsTemplate) also names its parameters, which the renderer asks the program for.
namespace GarteTo.Reporting.DOM
{
	public class Document
	{
		public Document()
		{
			Pages = new PageCollection(this);
		}

		public string Name { get; set; }
		public bool IsTemplate { get; set; }
		public ScriptLanguage ScriptLanguage { get; set; }
		public ParameterCollection Parameters { get; } = new ParameterCollection();
		public PageCollection Pages { get; }

		public override string ToString()
		{
			return Name ?? "Document";
		}
	}
}
