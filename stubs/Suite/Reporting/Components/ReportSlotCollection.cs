// Stand-in for the unavailable component suite: the reports of a report manager; a slot added
// here takes the manager as its own.
using System.Collections.ObjectModel;

namespace GarteTo.Reporting.Components
{
	public class ReportSlotCollection : Collection<ReportSlot>
	{
		private readonly ReportManager manager;

		public ReportSlotCollection(ReportManager manager)
		{
			this.manager = manager;
		}

		public void AddRange(ReportSlot[] slots)
		{
			foreach (ReportSlot slot in slots)
				Add(slot);
		}

		protected override void InsertItem(int index, ReportSlot item)
		{
			item.Manager = manager;
			base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			this[index].Manager = null;
			base.RemoveItem(index);
		}
	}
}
