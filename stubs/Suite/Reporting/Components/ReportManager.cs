// Stand-in for the unavailable component suite: holds the reports and the data sources they use,
// and asks the program for the templates that a report names (ResolveSubReport).
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Components
{
	public class ReportManager : Component
	{
		public ReportManager(IContainer container)
		{
			if (container != null)
				container.Add(this);
			DataSources = new ObjectPointerCollection(new string[0], new object[0]);
			Reports = new ReportSlotCollection(this);
		}

		public event ResolveSubReportEventHandler ResolveSubReport;

		public ObjectPointerCollection DataSources { get; set; }

		public ReportSlotCollection Reports { get; }

		public string StringRegKey { get; set; }

		public Form OwnerForm { get; set; }

		/// <summary>
		/// The template of that name, as the program's ResolveSubReport handler gives it, or null.
		/// </summary>
		internal Document OnResolveSubReport(string templateName)
		{
			ResolveSubReportEventArgs args = new ResolveSubReportEventArgs(templateName);
			if (ResolveSubReport != null)
				ResolveSubReport(this, args);
			return args.Template;
		}
	}
}
