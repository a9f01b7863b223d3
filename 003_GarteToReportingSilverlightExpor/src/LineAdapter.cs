/*
 * Writes a line shape as one XAML Line from the shape's bottom-left to its top-right corner. The
 * box is shrunk on the side the shadow is offset to.
 */
using System.Xml;
using System;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Silverlight.Export
{

	public class LineAdapter : ShapeAdapter
	{
		public LineAdapter()
		{
		}

		/// <summary>
		/// Draw the line on canvas
		/// </summary>
		/// <param name="pageTag">Page tag</param>
		/// <param name="source">Export shape object</param>
		/// <returns></returns>
		public override XmlElement WriteShape(XmlElement pageTag, Shape source)
		{
			// Example: X=10, width 100 and shadow DX=5 give x1=10 and x2=105; with DX=-5 they give
			// x1=15 and x2=110.
			double x1 = source.Location.X - Math.Min(0, source.Shadow.DX);
			double y1 = source.Location.Y + source.Size.Height - Math.Max(0, source.Shadow.DY);

			double x2 = source.Location.X + source.Size.Width - Math.Max(0, source.Shadow.DX);
			double y2 = source.Location.Y - Math.Min(0, source.Shadow.DY);

			return XamlBuilder.WriteLine(pageTag, x1, y1, x2, y2, source.Line, 0);
		}
	}
}
