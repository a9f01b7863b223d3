// Stand-in for the unavailable component suite: a page of a report, its size in internal units
// (A4 unless set).
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class Page
	{
		public Page()
		{
			Controls = new ReportControlCollection(this);
		}

		public string Name { get; set; }
		public Vector Size { get; set; } = new Vector(21, 29.7).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
		public ReportControlCollection Controls { get; }
		public Document Document { get; internal set; }

		public override string ToString()
		{
			return Name ?? "Page";
		}
	}
}
