// Stand-in for the unavailable component suite: a report slot whose template is held inline, as
// XML in DocumentStream.
using System.ComponentModel;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.XmlSerialization;

namespace GarteTo.Reporting.Components
{
	public class InlineReportSlot : ReportSlot
	{
		public InlineReportSlot(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public string DocumentStream { get; set; }

		public string ReportName { get; set; }

		public override Document LoadReport()
		{
			return DocumentSerializer.Read(DocumentStream);
		}

		public override void SaveReport(Document template)
		{
			DocumentStream = DocumentSerializer.Write(template);
		}
	}
}
