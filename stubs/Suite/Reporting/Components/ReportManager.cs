// Stand-in for the unavailable component suite: holds the reports and the data sources they use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Reporting.Components
{
	public class ReportManager : Component
	{
		private readonly List<ReportSlot> reports = new List<ReportSlot>();

		public ReportManager(IContainer container)
		{
			if (container != null)
				container.Add(this);
			DataSources = new ObjectPointerCollection(new string[0], new object[0]);
		}

		public ObjectPointerCollection DataSources { get; set; }

		public List<ReportSlot> Reports
		{
			get { return reports; }
		}

		public string StringRegKey { get; set; }

		public Form OwnerForm { get; set; }
	}
}
