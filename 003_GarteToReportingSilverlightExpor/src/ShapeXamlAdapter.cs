#region

using System.Xml;
using GarteTo.Reporting.DOM;

#endregion

namespace GarteTo.Reporting.Silverlight.Export
{
	public class ShapeXamlAdapter : XamlAdapter
	{
		/// <summary>
		/// Finds the drawing adapter for each kind of shape.
		/// </summary>
		private XamlMediaShapes shapes;

		public ShapeXamlAdapter()
		{
			shapes = new XamlMediaShapes();
		}

		/// <summary>
		/// Export shape to volatile data
		/// </summary>
		/// <param name="pageTag">Page tag</param>
		/// <param name="reportControl">Instance of shape</param>
		/// <param name="context">Xaml context for writing data</param>
		/// <returns>XmlElement</returns>
		public override XmlElement ExportControl(XmlElement pageTag, ReportControl reportControl, IXamlContext context)
		{
			// The writing of the shape is delegated to the adapter chosen for its shape type.
			var shape = (Shape) reportControl;
			return shapes.GetShapeAdapter(shape).WriteShape(pageTag, shape);
		}
	}
}
