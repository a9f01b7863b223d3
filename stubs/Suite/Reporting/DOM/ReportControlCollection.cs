// Stand-in for the unavailable component suite: the controls of a page; a control added here lies
// on the page.
using System.Collections.ObjectModel;

namespace GarteTo.Reporting.DOM
{
	public class ReportControlCollection : Collection<ReportControl>
	{
		private readonly Page page;

		public ReportControlCollection(Page page)
		{
			this.page = page;
		}

		protected override void InsertItem(int index, ReportControl item)
		{
			item.Page = page;
			base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			this[index].Page = null;
			base.RemoveItem(index);
		}
	}
}
