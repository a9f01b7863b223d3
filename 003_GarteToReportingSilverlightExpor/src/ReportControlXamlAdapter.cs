/*
 * Exports a report control as a XAML Image placed at the control's location, with a source URL
 * supplied by the IXamlContext. A control whose pixel width or height does not exceed Accuracy
 * produces no element, and null is returned.
 */
using System;
using System.Xml;
using GarteTo.Reporting.DOM;
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.Silverlight.Export
{

	public class ReportControlXamlAdapter : BoxXamlAdapter
	{
		/// <summary>
		/// Export ReportControl to volatile data
		/// </summary>
		/// <param name="pageTag">Page tag</param>
		/// <param name="reportControl">Instance of ReportControl</param>
		/// <param name="context">Xaml context for writing data</param>
		/// <returns>XmlElement</returns>
		public override XmlElement ExportControl(XmlElement pageTag, ReportControl reportControl, IXamlContext context)
		{
			// The size is converted to pixels once, so the same values serve both the threshold
			// test and the Width and Height attributes.
			double width = Unit.Convert(reportControl.Size.Width, Unit.InternalUnit, Unit.Pixel);
			double height = Unit.Convert(reportControl.Size.Height, Unit.InternalUnit, Unit.Pixel);

			if (width > Accuracy && height > Accuracy)
			{
				XmlElement imageTag = XamlBuilder.CreateChildElement(pageTag, ElementName.Image);
				// GetUrl is called only for controls that pass the size test, so the context is
				// never asked for the source of an element that is not written.
				imageTag.SetAttribute(AttributeName.Source, context.GetUrl(reportControl));
				imageTag.SetAttribute(AttributeName.CanvasTop, XamlBuilder.ConvertInternalUnitToPixel(reportControl.Location.Y));
				imageTag.SetAttribute(AttributeName.CanvasLeft, XamlBuilder.ConvertInternalUnitToPixel(reportControl.Location.X));
				imageTag.SetAttribute(AttributeName.Width, XamlBuilder.ToFormattedString(width));
				imageTag.SetAttribute(AttributeName.Height, XamlBuilder.ToFormattedString(height));

				return imageTag;
			}
			return null;
		}
	}
}
