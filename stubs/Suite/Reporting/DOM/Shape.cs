// Stand-in for the unavailable component suite: a control drawn as an outline (ShapeStyle) with
// line, fill and shadow.
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class Shape : ReportControl
	{
		public ShapeBase ShapeStyle { get; set; }
		public BorderLine Line { get; set; } = new BorderLine();
		public Fill Fill { get; set; }
		public Shadow Shadow { get; set; } = new Shadow();

		/// <summary>
		/// The area the outline is fitted into, relative to the control.
		/// </summary>
		public VectorRectangle DisplayRectangle
		{
			get { return new VectorRectangle(new Vector(0, 0), Size); }
		}
	}
}
