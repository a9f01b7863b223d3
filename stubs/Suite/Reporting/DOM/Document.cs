// Stand-in for the unavailable component suite: a report document, a list of pages.
namespace GarteTo.Reporting.DOM
{
	public class Document
	{
		public Document()
		{
			Pages = new PageCollection(this);
		}

		public PageCollection Pages { get; }
	}
}
