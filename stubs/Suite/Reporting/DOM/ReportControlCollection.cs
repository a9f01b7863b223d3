// Stand-in for the unavailable component suite: the controls of a page or of a band; a control
// added here lies on the page or in the band.
using System.Collections.ObjectModel;

namespace GarteTo.Reporting.DOM
{
	public class ReportControlCollection : Collection<ReportControl>
	{
		private readonly Page page;
		private readonly Band band;

		public ReportControlCollection(Page page)
		{
			this.page = page;
		}

		public ReportControlCollection(Band band)
		{
			this.band = band;
		}

		protected override void InsertItem(int index, ReportControl item)
		{
			item.Page = page;
			item.Parent = band;
			base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			this[index].Page = null;
			this[index].Parent = null;
			base.RemoveItem(index);
		}
	}
}
