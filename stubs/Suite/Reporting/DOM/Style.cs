// Stand-in for the unavailable component suite: the looks a control can share with others.
using System.Drawing;
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class Style
	{
		public Border Border { get; set; }
		public FontDescriptor Font { get; set; }
		public ContentAlignment TextAlign { get; set; }
		public Fill TextFill { get; set; }
	}
}
