// Stand-in for the unavailable component suite: the pages of a document; a page added here
// belongs to the document.
using System.Collections.ObjectModel;

namespace GarteTo.Reporting.DOM
{
	public class PageCollection : Collection<Page>
	{
		private readonly Document document;

		public PageCollection(Document document)
		{
			this.document = document;
		}

		protected override void InsertItem(int index, Page item)
		{
			item.Document = document;
			base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			this[index].Document = null;
			base.RemoveItem(index);
		}
	}
}
